namespace ETModel
{
    /// <summary>
    /// An inner message: the handler of one MsgID that gives no answer.
    /// </summary>
    public abstract class AInnerMessage
    {
        public abstract ushort MsgID { get; }

        public ETTask Handle(DData args)
        {
            return Process(args);
        }

        protected abstract ETTask Process(DData args);
    }
}
