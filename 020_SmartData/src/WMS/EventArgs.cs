namespace Smart.Data.WMS
{
    /// <summary>
    /// Event data carrying one object (e.g. the plan or task that changed).
    /// </summary>
    public class EventArgs<T> : System.EventArgs
    {
        public EventArgs(T data)
        {
            Data = data;
        }

        public T Data { get; private set; }
    }
}
