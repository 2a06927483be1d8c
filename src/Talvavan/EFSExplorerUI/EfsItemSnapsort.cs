/*
 * Holds one EFS entry's display values as strings and gives it two orderings: a natural order by
 * Name through CompareTo, and an order by EfsType when an instance is passed as an IComparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Talvavan.PCATApp.DeviceConfig;

namespace Talvavan.EFSExplorerUI
{
    class EfsItemSnapsort : IComparable<EfsItemSnapsort>, IComparer<EfsItemSnapsort>
    {
        public string Name;
        public string Type;
        public string Size;
        public string Attributes;
        public string Mode;
        public string Links;
        public string CreatedTime;
        public string ModifiedTime;
        public bool Accessible;
        public EFSType EfsType;
        /// <summary>
        /// Only name, EFS type and type are required; the optional fields default to empty strings
        /// and Accessible defaults to true.
        /// </summary>
        public EfsItemSnapsort(string name, EFSType efsType, string type, bool accessible = true, string size = "",
            string attributes = "", string mode = "", string links = "", string createdTime = "", string modifiedTime = "")
        {
            Name = name;
            EfsType = efsType;
            Type = type;
            Accessible = accessible;
            Size = size;
            Attributes = attributes;
            Mode = mode;
            Links = links;
            CreatedTime = createdTime;
            ModifiedTime = modifiedTime;
        }

        /// <summary>
        /// Ignores the instance it is called on, so any instance can serve as the comparer.
        /// </summary>
        public int Compare(EfsItemSnapsort efsItemSnapsortX, EfsItemSnapsort efsItemSnapsortY)
        {
            return efsItemSnapsortX.EfsType.CompareTo(efsItemSnapsortY.EfsType);
        }

        public int CompareTo(EfsItemSnapsort efsItemSnapsort)
        {
            // Uses culture-sensitive string comparison; a null argument throws
            // NullReferenceException.
            return Name.CompareTo(efsItemSnapsort.Name);
        }
    }
}
