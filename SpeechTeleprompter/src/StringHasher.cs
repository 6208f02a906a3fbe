namespace Speech_Teleprompter
{
    internal static class StringHasher
    {
        /// <summary>
        /// The C# compiler's string hash for switch statements: 32-bit FNV-1a over the UTF-16 code
        /// units; null gives 0.
        /// </summary>
        internal static uint ComputeStringHash(string s)
        {
            uint hash = 0;
            if (s != null)
            {
                hash = 2166136261u;
                for (int i = 0; i < s.Length; i++)
                    hash = (s[i] ^ hash) * 16777619u;
            }
            return hash;
        }
    }
}
