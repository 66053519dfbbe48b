namespace ETModel
{
    /// <summary>
    /// The bullet chat activity: its window [Start, End) in unix seconds, and whether it is open.
    /// </summary>
    public class BulletChatComponent : Component
    {
        public long Start;
        public long End;
        public bool Open;
    }
}
