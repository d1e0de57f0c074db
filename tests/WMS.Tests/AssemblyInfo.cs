using Xunit;

// The tests drive Windows Forms windows on one display; they run one at a time, all on one thread
// (xunit.runner.json: one worker thread): Mono's forms post the answers of asynchronous calls to
// the thread that made the first window.
[assembly: CollectionBehavior(MaxParallelThreads = 1)]
