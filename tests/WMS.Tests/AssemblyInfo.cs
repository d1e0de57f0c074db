using Xunit;

// The tests drive Windows Forms windows on one display; they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
