namespace ETModel
{
    /// <summary>
    /// An inner command: the handler of one MsgID that answers the request.
    /// </summary>
    public abstract class AInnerCommand
    {
        public abstract ushort MsgID { get; }

        public abstract ETTask<DData> Handle(DData args);
    }
}
