/*
 * Checks that ElbowUtils.IsElbow is true only for a family instance whose MEP model is a
 * mechanical fitting of part type Elbow; a tee, an instance without a model, and null all give
 * false.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using SolneDex.MepUtils;
using Xunit;

namespace SolneDex.Tests
{
    public class MepUtilsTests
    {
        [Fact]
        public void IsElbowIsTrueOnlyForAnElbowFitting()
        {
            var doc = new Document();
            var elbow = new FamilyInstance(doc) { MEPModel = new MechanicalFitting { PartType = PartType.Elbow } };
            var tee = new FamilyInstance(doc) { MEPModel = new MechanicalFitting { PartType = PartType.Tee } };

            Assert.True(ElbowUtils.IsElbow(elbow));
            Assert.False(ElbowUtils.IsElbow(tee));
            Assert.False(ElbowUtils.IsElbow(new FamilyInstance(doc)));
            Assert.False(ElbowUtils.IsElbow(null));
        }
    }
}
