namespace Log.Service.Contract.Constants
{
    /// <summary>
    /// The kind of message that LogManager writes.
    /// </summary>
    public enum LogMessageType
    {
        Debug,
        Error
    }
}
