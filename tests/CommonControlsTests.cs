/*
 * Checks that EntryGuidAndName entries are equal and hash alike whenever their Guid matches,
 * whatever their Name, and that an entry is never equal to null.
 */
using SolneDex.CommonControls.DTO;
using Xunit;

namespace SolneDex.Tests
{
    public class CommonControlsTests
    {
        [Fact]
        public void EntriesAreEqualAndHashAlikeByGuidAlone()
        {
            var entry = new EntryGuidAndName { Guid = "g1", Name = "First" };
            var sameGuid = new EntryGuidAndName { Guid = "g1", Name = "Other" };

            Assert.True(entry.Equals(sameGuid));
            Assert.Equal(entry.GetHashCode(), sameGuid.GetHashCode());
            Assert.False(entry.Equals(new EntryGuidAndName { Guid = "g2", Name = "First" }));
            Assert.False(entry.Equals(null));
        }
    }
}
