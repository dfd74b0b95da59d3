using System;
using System.Collections.Generic;
using System.Linq;

namespace Selreren.Alredor.Functions
{
    public static class EnumFunctions
    {
        public class EnumItem<T>
        {
            public T Value { get; set; }

            public string Description { get; set; }
        }

        /// <summary>
        /// One item for each member of T, for a combo box bound with ValueMember "Value" and
        /// DisplayMember "Description".
        /// </summary>
        public static List<EnumItem<T>> GetEnumWithDescriptions<T>() where T : Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>().Select(v => new EnumItem<T> { Value = v, Description = v.ToString() }).ToList();
        }
    }
}
