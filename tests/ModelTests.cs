/*
 * Exercises the XML round trip of the scene model through the file helpers, plus the cut-size
 * lookups and geometry helpers on the model types. Each test writes into its own temporary
 * directory, builds a small scene or part in memory, and checks either the raw XML text or the
 * values read back. Failure cases are covered too: unwritable content, missing or malformed files,
 * and parts without matching variables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LocalCache;
using Model;
using Xunit;

namespace Model.Tests
{
    public class ModelTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own fresh
        /// directory.
        /// </summary>
        private readonly string _dir = Directory.CreateTempSubdirectory("model-tests").FullName;

        public void Dispose()
        {
            // Recursive delete removes whatever files a test left in the directory.
            Directory.Delete(_dir, true);
        }

        private static Model.Object Part(params Var[] vars)
        {
            // The vars are copied into a new list, so a part can be built from any number of
            // variables, including none.
            return new Model.Object { Var = new List<Var>(vars) };
        }

        private static SceneBOM Scene()
        {
            // Only the NickName "kLength" matters for the cut length; the Name "L" is not what the
            // lookup matches.
            var part = Part(new Var { Name = "L", NickName = "kLength", Value = "720" });
            part.cclass = "Board";
            part.Name = "Side";
            part.DrillData = new List<DrillData> { new DrillData { Name = "d", SpecialDrill = new List<SpecialDrill> { new SpecialDrill { Diam = "5", Length = "32" } } } };
            part.CncCode = new CncCode { Code = "G1" };
            part.Material = new Material { ColorName = "Oak" };
            part.LinkParts = new LinkParts { Link = new List<Link> { new Link { Name = "Top", X = "10" } } };
            part.Transform = new Transform { width = "18", rotz = 90 };
            var single = new SingleGroup { Name = "Cabinet", Memo = "note", Object = new List<Model.Object> { part } };
            // Each nested type is filled with one distinct value so the load test can check that
            // every level comes back.
            return new SceneBOM
            {
                OrderCode = "A1",
                ComposeGroup = new List<ComposeGroup> { new ComposeGroup { Name = "Room", SingleGroup = new List<SingleGroup> { single } } },
                GoodsList = new List<GoodsList> { new GoodsList { GoodsData = new GoodsData { PartsName = "Hinge" } } },
                Camera = new Camera { Fov = 45 }
            };
        }

        [Fact]
        public void SaveSceneWritesTheNamesTheClassesSet()
        {
            var path = Path.Combine(_dir, "scene.xml");
            LocalCacheFactoy.ToFile(path, Scene());
            var xml = File.ReadAllText(path);
            // The XML names differ from the property names: cclass is written as a "class"
            // attribute and SpecialDrill as a "Drill" element.
            Assert.Contains("<Object class=\"Board\"", xml);
            Assert.Contains("<Drill Diam=\"5\" Length=\"32\"", xml);
            Assert.Contains("<Memo>note</Memo>", xml);

            var unwritable = Scene();
            // U+0001 cannot appear in XML 1.0, so writing this scene must throw.
            unwritable.OrderCode = "A\u0001";
            Assert.ThrowsAny<Exception>(() => LocalCacheFactoy.ToFile(path, unwritable));
            // The failed write must leave the earlier file byte-for-byte intact.
            Assert.Equal(xml, File.ReadAllText(path));
        }

        [Fact]
        public void LoadSceneGivesBackNestedValues()
        {
            var path = Path.Combine(_dir, "scene.xml");
            LocalCacheFactoy.ToFile(path, Scene());
            var scene = LocalCacheFactoy.FromFile<SceneBOM>(path);
            var single = scene.ComposeGroup[0].SingleGroup[0];
            var part = single.Object[0];
            Assert.Equal("A1", scene.OrderCode);
            Assert.Equal("note", single.Memo);
            Assert.Equal("Board", part.cclass);
            Assert.Equal("32", part.DrillData[0].SpecialDrill[0].Length);
            Assert.Equal("G1", part.CncCode.Code);
            Assert.Equal("Oak", part.Material.ColorName);
            Assert.Equal("10", part.LinkParts.Link[0].X);
            Assert.Equal(90, part.Transform.rotz);
            Assert.Equal("Hinge", scene.GoodsList[0].GoodsData.PartsName);
            Assert.Equal(45, scene.Camera.Fov);
        }

        [Fact]
        public void LoadSceneGivesNullForMissingOrMalformedFile()
        {
            var missing = Path.Combine(_dir, "missing.xml");
            Assert.Null(LocalCacheFactoy.FromFile<SceneBOM>(missing));
            // FileInfo.Length throws for an absent file, so this assertion also requires the load
            // to have created an empty file.
            Assert.Equal(0, new FileInfo(missing).Length);

            var malformed = Path.Combine(_dir, "malformed.xml");
            // The root and group elements are left unclosed, so parsing fails and the load must
            // return null rather than throw.
            File.WriteAllText(malformed, "<SceneBOM><ComposeGroup>");
            Assert.Null(LocalCacheFactoy.FromFile<SceneBOM>(malformed));
        }

        [Fact]
        public void SaveListReadsBackInOrder()
        {
            var path = Path.Combine(_dir, "list.xml");
            LocalCacheFactoy.ListToFile(path, new List<GoodsData> { new GoodsData { PartsName = "a" }, new GoodsData { PartsName = "b" } });
            var list = LocalCacheFactoy.ListFromFile<GoodsData>(path);
            Assert.Equal(new[] { "a", "b" }, list.ConvertAll(g => g.PartsName));

            Assert.ThrowsAny<Exception>(() => LocalCacheFactoy.ListToFile(path, new List<GoodsData> { new GoodsData { PartsName = "c\u0001" } }));
            Assert.Equal(2, LocalCacheFactoy.ListFromFile<GoodsData>(path).Count);
        }

        [Fact]
        public void CutSizeReadsLastVarByNickName()
        {
            // Two vars share the NickName "kLength" with values 600 and 720; the expected 720
            // shows that the last match wins.
            var part = Part(
                new Var { Name = "kLength", NickName = "x", Value = "1" },
                new Var { NickName = "kLength", Value = "600" },
                new Var { NickName = "kLength", Value = "720" },
                new Var { NickName = "kWidth", Value = "560" });
            Assert.Equal(720, part.getCutLength());
            Assert.Equal(560, part.getCutDepth());
            // A Name of "kWidth" does not count as a match, and with no matching NickName the
            // depth is 0.
            Assert.Equal(0, Part(new Var { Name = "kWidth", NickName = "w", Value = "9" }).getCutDepth());
        }

        [Fact]
        public void GeometryHelpersGiveKnownAnswers()
        {
            double[] origin = { 0, 0, 0 }, x = { 1, 0, 0 }, y = { 0, 1, 0 };
            // The points (0,0,0) and (3,4,0) form a 3-4-5 triangle, so the distance is exactly 5,
            // checked to 9 decimal places.
            Assert.Equal(5, Arc.Distance(origin, new double[] { 3, 4, 0 }), 9);
            Assert.Equal(90, Arc.CentralAngle(origin, x, y), 9);
            // The expected result has first element 10, the passed value, and second element 90,
            // the central angle found above.
            var point = Arc.GetNewPoint(origin, x, y, 10);
            Assert.Equal(10, point[0], 9);
            Assert.Equal(90, point[1], 9);

            var arr = new double[3];
            // ConvertPoint fills the caller's array in place and returns that same instance.
            Assert.Same(arr, SetPoint.ConvertPoint(1, 2, 3, arr));
            Assert.Equal(new double[] { 1, 2, 3 }, arr);
        }

        [Fact]
        public void Is64BitOperatingSystemIsTrue()
        {
            // This assertion holds only when the test runs on a 64-bit operating system.
            Assert.True(Model.Method.Is64Bit.Is64BitOperatingSystem());
        }
    }
}
