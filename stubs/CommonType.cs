// Replacement for the maker's absent CommonType library: the tri-state logical value
// (None / Yes / No) used by the search criteria and the Yes/No combo boxes.
using System;

namespace CommonType
{
    public static class Logical
    {
        public enum Item { None, Yes, No }

        // Parses Item.ToString() output ("None", "Yes", "No"); "" gives None.
        public static Item FromString(string value)
        {
            Item result;
            return Enum.TryParse(value, true, out result) ? result : Item.None;
        }
    }
}
