namespace ETModel
{
    public static class RadixHelper
    {
        /// <summary>
        /// A base-36 guid (0-9, a-z) to its long; null or empty is 0.
        /// </summary>
        public static long UID(string guid)
        {
            long uid = 0;
            foreach (char c in guid ?? "")
            {
                uid = uid * 36 + (c <= '9' ? c - '0' : c - 'a' + 10);
            }
            return uid;
        }
    }
}
