using System;

namespace GlobalsClassLibrary {
    public static class Function {
        /// <summary>
        /// Text of white space only counts as empty, the same as null and "".
        /// </summary>
        public static bool IsNotEmpty(string text) {
            return !String.IsNullOrWhiteSpace(text);
        }
    }
}
