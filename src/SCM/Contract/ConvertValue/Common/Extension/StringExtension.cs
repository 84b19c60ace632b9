namespace SCM.Contract.ConvertValue.Common.Extension
{
    /// <summary>
    /// String extension methods
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// Masks the key by replacing the middle chars with asterisks
        /// </summary>
        /// <param name="key">The key to mask</param>
        /// <returns>The masked key or original key if null/empty</returns>
        public static string Masking(this string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return key;
            }

            // Keys of up to five characters go to a separate path, because the 3-plus-2 split
            // would reveal the whole key.
            if (key.Length <= 5)
            {
                return MaskShortKey(key);
            }

            // For normal length keys, show first 3 and last 2 chars
            return MaskKey(key, 3, 2);
        }

        /// <summary>
        /// Callers must pass startLength + endLength &lt;= key.Length; the asterisk run is always
        /// five long, so the masked length never shows the real length.
        /// </summary>
        private static string MaskKey(string key, int startLength, int endLength)
        {
            // Example: "ABCDEFG" with 3 and 2 becomes "ABC*****FG".
            var start = key.Substring(0, startLength);
            var end = key.Substring(key.Length - endLength);
            return $"{start}*****{end}";
        }

        private static string MaskShortKey(string key)
        {
            // One-character keys are fully hidden.
            if (key.Length == 1)
            {
                return "*";
            }

            if (key.Length == 2)
            {
                return $"{key[0]}*";
            }

            if (key.Length == 3)
            {
                return $"{key[0]}*{key[2]}";
            }

            // Lengths four and five reach here, so "ABCD" becomes "A**D" and "ABCDE" becomes "A***E".
            return $"{key[0]}{new string('*', key.Length - 2)}{key[key.Length - 1]}";
        }
    }
}
