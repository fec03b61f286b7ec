/*
 * Holds an entry's Guid string and display name, with equality and hashing based on Guid alone, so
 * instances with different names but the same Guid are equal.
 */
using System;

namespace SolneDex.CommonControls.DTO
{
    public class EntryGuidAndName : IEquatable<EntryGuidAndName>
    {
        public String Guid { get; set; }
        public String Name { get; set; }

        public override String ToString()
        {
            return this.Name + " - " + this.Guid;
        }

        public override Boolean Equals(Object obj)
        {
            return this.Equals(obj as EntryGuidAndName);
        }

        public Boolean Equals(EntryGuidAndName other)
        {
            return this.Guid == other?.Guid;
        }

        public override Int32 GetHashCode()
        {
            // A null Guid hashes to 0, matching Equals, which ignores Name.
            return this.Guid?.GetHashCode() ?? 0;
        }
    }
}
