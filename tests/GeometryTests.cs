/*
 * Checks the geometry helpers: line equality comparers, moving a measurement line through a point,
 * and the schema factory. It also covers lengthening curves to crop bounds, cropping view bound
 * planes, and the location line of openings. Endpoints and plane data are compared with a
 * tolerance of 1e-9.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using SolneDex.Geometry;
using SolneDex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using SolneDex.Revit.FramingDimensioning.BusinessLogic.Measure;
using SolneDex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using SolneDex.Revit.FramingDimensioning.Common.Factories;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Openings;
using SolneDex.Revit.FramingExtensions4D.Classes.Mark;
using SolneDex.WorkshopDrawings.Model;
using Xunit;

namespace SolneDex.Tests
{
    public class GeometryTests
    {
        private static XYZ P(double x, double y, double z) => new XYZ(x, y, z);

        private static Line L(XYZ start, XYZ end) => Line.CreateBound(start, end);

        private static void AssertLine(XYZ start, XYZ end, Curve actual)
        {
            Assert.True(start.IsAlmostEqualTo(actual.GetEndPoint(0), 1e-9), $"start {actual.GetEndPoint(0)}");
            Assert.True(end.IsAlmostEqualTo(actual.GetEndPoint(1), 1e-9), $"end {actual.GetEndPoint(1)}");
        }

        private static void AssertPlane(XYZ normal, XYZ origin, Plane actual)
        {
            Assert.True(normal.IsAlmostEqualTo(actual.Normal, 1e-9));
            Assert.True(origin.IsAlmostEqualTo(actual.Origin, 1e-9));
        }

        [Fact]
        public void LineComparerMatchesEndsInOrder()
        {
            var comparer = new LineComparer();
            Line line = L(P(0, 0, 0), P(1, 2, 3));
            Line same = L(P(0, 0, 0), P(1, 2, 3));

            Assert.True(comparer.Equals(line, same));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
            // Endpoints are compared in order, so the reversed line and the shifted one differ.
            // Two nulls are equal and a line and null are not, and the hash agrees with equality,
            // since the HashSet keeps one line of two.
            Assert.False(comparer.Equals(line, L(P(1, 2, 3), P(0, 0, 0))));
            Assert.False(comparer.Equals(line, L(P(0, 0, 1), P(1, 2, 4))));
            Assert.True(comparer.Equals(null, null));
            Assert.False(comparer.Equals(line, null));
            Assert.Single(new HashSet<Line>(new[] { line, same }, comparer));
        }

        [Fact]
        public void ParallelLinesAreEqualInEitherSense()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            Line line = L(P(0, 0, 0), P(2, 0, 0));
            Line opposite = L(P(5, 5, 0), P(1, 5, 0));

            // Only direction up to its sign matters: the x-wise line from 0 to 2 equals the one
            // from 5 to 1 at y = 5 despite position and length, while a y-wise line differs.
            Assert.True(comparer.Equals(line, opposite));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
            Assert.False(comparer.Equals(line, L(P(1, -1, 0), P(1, 1, 0))));
        }

        [Fact]
        public void MeasureLineMovesThroughThePointKeepingDirectionAndLength()
        {
            var measurement = new MeasurementBase { MeasureLine = L(P(0, 0, 0), P(10, 0, 0)) };

            // The line is shifted to pass through (3, 5, 2) with its direction and length kept.
            // Only the offset across the line, 5 in y and 2 in z, is applied, so the ends stay at
            // x = 0 and 10.
            measurement.MoveTo(P(3, 5, 2));

            AssertLine(P(0, 5, 2), P(10, 5, 2), measurement.MeasureLine);
            // IsSlopedStrFraming follows MeasurementCategoryType and is false until that is set to
            // Sloped.
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaFactoryBuildsAPublicSchemaWithAGuidKeyedMap()
        {
            Guid id = Guid.NewGuid();
            var factory = new SchemaFactory("X");

            // Create gives a schema with the given GUID and name, public read and write access,
            // and a map field called name with Guid keys; its value type is string unless chosen
            // through Create<T>.
            Schema schema = factory.Create(id);

            Assert.Equal(id, schema.GUID);
            Assert.Equal("X", schema.SchemaName);
            Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
            Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
            Field field = schema.GetField("name");
            Assert.Equal(ContainerType.Map, field.ContainerType);
            Assert.Equal(typeof(Guid), field.KeyType);
            Assert.Equal(typeof(string), field.ValueType);
            Assert.Equal(typeof(int), factory.Create<int>(id).GetField("name").ValueType);
        }

        /// <summary>
        /// Height bounds are z = 0 and z = 10, the upper one facing down; width bounds are x = 0
        /// and x = 20.
        /// </summary>
        private static HeightAndWidthBoundingPlanes Crop() => new HeightAndWidthBoundingPlanes(
            new TwoBoundingPlanes(Plane.CreateByNormalAndOrigin(P(0, 0, 1), P(0, 0, 0)), Plane.CreateByNormalAndOrigin(P(0, 0, -1), P(0, 0, 10))),
            new TwoBoundingPlanes(Plane.CreateByNormalAndOrigin(P(1, 0, 0), P(0, 0, 0)), Plane.CreateByNormalAndOrigin(P(1, 0, 0), P(20, 0, 0))));

        [Fact]
        public void LinesAlongHeightOrWidthAreLengthenedToThatBound()
        {
            HeightAndWidthBoundingPlanes crop = Crop();
            Line diagonal = L(P(1, 0, 1), P(2, 0, 2));

            // The end at the given index is pushed away from the other end onto the bound. End 1
            // of the upward line reaches z = 10, end 0 drops to z = 0, and end 0 of the line
            // running from x = 8 towards 3 goes to x = 20. A line along neither height nor width
            // comes back as the same object.
            AssertLine(P(5, 0, 2), P(5, 0, 10), crop.LengthenCurveEndPointToBound(L(P(5, 0, 2), P(5, 0, 4)), 1));
            AssertLine(P(5, 0, 0), P(5, 0, 4), crop.LengthenCurveEndPointToBound(L(P(5, 0, 2), P(5, 0, 4)), 0));
            AssertLine(P(20, 0, 5), P(3, 0, 5), crop.LengthenCurveEndPointToBound(L(P(8, 0, 5), P(3, 0, 5)), 0));
            Assert.Same(diagonal, crop.LengthenCurveEndPointToBound(diagonal, 1));
        }

        [Fact]
        public void CropMovesOutsideBoundsOntoTheNearerLimit()
        {
            Plane inside = Plane.CreateByNormalAndOrigin(P(1, 0, 0), P(15, 3, 3));
            var bounds = new FourBoundingPlanes
            {
                Left = Plane.CreateByNormalAndOrigin(P(-1, 0, 0), P(-5, 3, 3)),
                Right = inside,
                Top = Plane.CreateByNormalAndOrigin(P(0, 0, 1), P(4, 0, 12)),
            };

            Crop().Crop(bounds);

            // Left at x = -5 moves onto x = 0 and Top at z = 12 onto z = 10, each keeping its
            // normal and other coordinates. Right at x = 15 lies inside and stays the same object,
            // and the unset Bottom stays null.
            AssertPlane(P(-1, 0, 0), P(0, 3, 3), bounds.Left);
            Assert.Same(inside, bounds.Right);
            Assert.Null(bounds.Bottom);
            AssertPlane(P(0, 0, 1), P(4, 0, 10), bounds.Top);
        }

        [Fact]
        public void LocationLineFollowsTheInstanceOrKeepsTheLineSet()
        {
            var instance = new FamilyInstance(new Document()) { Location = new LocationCurve(L(P(0, 0, 0), P(0, 0, 3))) };
            var opening = new LineAndFamilyInstance(instance, StudType.INVALID);
            // LocationLine reads the instance's current location curve, so changing that curve
            // changes it; with no instance it returns the very line that was set.
            AssertLine(P(0, 0, 0), P(0, 0, 3), opening.LocationLine);

            ((LocationCurve)instance.Location).Curve = L(P(1, 0, 0), P(1, 0, 3));
            AssertLine(P(1, 0, 0), P(1, 0, 3), opening.LocationLine);

            var withoutInstance = new LineAndFamilyInstance(null, StudType.INVALID);
            Line set = L(P(2, 0, 0), P(2, 0, 3));
            withoutInstance.LocationLine = set;
            Assert.Same(set, withoutInstance.LocationLine);
        }
    }
}
