namespace ETModel
{
    /// <summary>
    /// The one component of type T, set when the program adds it.
    /// </summary>
    public static class SingleComponent<T>
    {
        public static T Instance;
    }
}
