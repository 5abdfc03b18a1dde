/*
 * Tests the per-user file helpers, which build paths under the roaming application data folder:
 * first a product folder, then a sub-product folder, both read from session values.
 * TemporaryApplicationData points that folder at a new temporary directory through XDG_CONFIG_HOME
 * and sets the session values that every expected path relies on. Each ApplicationDataTests
 * instance owns one and deletes it on dispose. LibraryPathsTests checks how the application's
 * library path table is rewritten.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using BelleNia.Licensing;
using BelleNia.Utilities.AppDomainUtils;
using Xunit;
using static BelleNia.Utilities.AppDomainUtils.ApplicationData;

namespace BelleNia.Tests
{
    /// <summary>
    /// Points the roaming application data folder at a new temporary folder for each test, so
    /// that no run touches the user's own files.
    /// </summary>
    public class TemporaryApplicationData : IDisposable
    {
        /// <summary>
        /// Read before the constructor overwrites the variable, so Dispose can restore it,
        /// including null when it was unset.
        /// </summary>
        private readonly string _previous = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public TemporaryApplicationData()
        {
            Roaming = Path.Combine(Path.GetTempPath(), "bellenia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Roaming);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Roaming);
            // Stops the test at once if the runtime does not take the folder from XDG_CONFIG_HOME,
            // because every path below would then point outside the temporary folder.
            Assert.Equal(Roaming, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            // Sets the product to "Product" and the sub-product to "Sub", the two folder names in
            // most expected paths below.
            ConfigAppDomain.InitAppDomain("en", "Product", "Sub", "");
            // 'Static' replaces the sub-product folder when the sub-product is CLT. The HACK key
            // is cleared so that it overrides nothing until a test sets it.
            ConfigAppDomain.SetValue("ApplicationData_SubProductA24StaticFolder", "Static");
            ConfigAppDomain.SetValue("ApplicationData_SubProductA24_HACK", null);
        }

        public string Roaming { get; }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _previous);
            Directory.Delete(Roaming, true);
        }
    }

    [Collection(SessionValuesCollection.Name)]
    public class ApplicationDataTests : IDisposable
    {
        private readonly TemporaryApplicationData _data = new TemporaryApplicationData();

        public void Dispose() => _data.Dispose();

        private string InRoaming(params string[] parts) => Path.Combine(_data.Roaming, Path.Combine(parts));

        /// <summary>
        /// Turns backslashes into forward slashes, so a name given with '\' separators compares
        /// equal to the path built here.
        /// </summary>
        private static string Normalized(string path) => path.Replace('\\', '/');

        [Fact]
        public void GetFileName_CreatesTheProductAndSubProductFolders()
        {
            // The name holds a subfolder and a '?'. The expected result shows the '?' replaced by
            // '_' and the Walls folder created on the way.
            var fileName = GetFileName("Walls\\a?b.xml", FileExistsAction.None);

            Assert.Equal(InRoaming("Product", "Sub", "Walls", "a_b.xml"), Normalized(fileName));
            Assert.True(Directory.Exists(InRoaming("Product", "Sub", "Walls")));
        }

        [Fact]
        public void GetFileName_TakesTheStaticFolderForClt_AndTheHackKeyOverAll()
        {
            // With sub-product CLT, 'Static' takes the place of 'Sub'. Once the HACK key is set,
            // 'Hack' wins over both.
            ConfigAppDomain.SetValue("ApplicationData_SubProductA24", "CLT");
            Assert.Equal(InRoaming("Product", "Static", "a.xml"), Normalized(GetFileName("a.xml", false)));

            ConfigAppDomain.SetValue("ApplicationData_SubProductA24_HACK", "Hack");
            Assert.Equal(InRoaming("Product", "Hack", "a.xml"), Normalized(GetFileName("a.xml", false)));
        }

        [Theory]
        [InlineData(FileExistsAction.None, "a.xml", true)]
        [InlineData(FileExistsAction.Delete, "a.xml", false)]
        [InlineData(FileExistsAction.DeleteOrAddIndex, "a.xml", false)]
        [InlineData(FileExistsAction.AddIndex, "a2.xml", true)]
        public void GetFileName_AppliesTheActionToAnExistingFile(FileExistsAction action, string expectedName, bool existingKept)
        {
            // Both a.xml and a1.xml exist, so AddIndex must skip 1 and give a2.xml. Delete and
            // DeleteOrAddIndex remove a.xml and reuse its name, while None keeps it.
            File.WriteAllText(GetFileName("a.xml", false), "old");
            File.WriteAllText(GetFileName("a1.xml", false), "old");

            var fileName = GetFileName("a.xml", action);

            Assert.Equal(InRoaming("Product", "Sub", expectedName), Normalized(fileName));
            Assert.Equal(existingKept, File.Exists(InRoaming("Product", "Sub", "a.xml")));
        }

        [Fact]
        public void SerializeXml_ThenDeserializeXml_GivesTheObjectBack()
        {
            var configuration = new DistributorConfiguration
            {
                AppSettings = new AppSettings { Adds = new List<AddElement> { new AddElement { Key = "Region", Value = "EU" } } }
            };

            SerializeXml(configuration, "distributor.xml");
            var read = (DistributorConfiguration)DeserializeXml(typeof(DistributorConfiguration), "distributor.xml");

            Assert.Equal("EU", Assert.Single(read.AppSettings.Adds).Value);
            // A file that was never written reads back as null rather than throwing.
            Assert.Null(DeserializeXml(typeof(DistributorConfiguration), "missing.xml"));
        }

        [Fact]
        public void DeserializeXmlFromPath_WithTheCheck_GivesNullForAnotherRoot()
        {
            var path = InRoaming("other.xml");
            File.WriteAllText(path, "<other />");

            // With the root check on, XML whose root is another element gives null. Without the
            // check, the serializer's InvalidOperationException reaches the caller.
            Assert.Null(DeserializeXmlFromPath(typeof(DistributorConfiguration), path, true));
            Assert.ThrowsAny<InvalidOperationException>(() => DeserializeXmlFromPath(typeof(DistributorConfiguration), path));
        }

        [Fact]
        public void RenameFile_MovesTheFile_AndKeepsTheTargetWhenItFails()
        {
            File.WriteAllText(GetFileName("old.txt", false), "content");

            RenameFile("old.txt", "new.txt");

            Assert.False(File.Exists(InRoaming("Product", "Sub", "old.txt")));
            Assert.Equal("content", File.ReadAllText(InRoaming("Product", "Sub", "new.txt")));

            // The second rename has no source file, so an IOException is expected, and the earlier
            // target keeps its content.
            Assert.ThrowsAny<IOException>(() => RenameFile("old.txt", "new.txt"));
            Assert.Equal("content", File.ReadAllText(InRoaming("Product", "Sub", "new.txt")));
        }

        [Fact]
        public void CopyFile2IsolatedStorage_ReplacesTheCopy_AndKeepsItWhenTheSourceIsMissing()
        {
            var source = InRoaming("source.txt");
            File.WriteAllText(source, "first");
            File.WriteAllText(GetFileName("copy.txt", false), "old");

            Assert.Equal(InRoaming("Product", "Sub", "copy.txt"), Normalized(CopyFile2IsolatedStorage(source, "copy.txt")));
            // A missing source gives an empty string and leaves the earlier copy, which still
            // holds 'first'.
            Assert.Equal(string.Empty, CopyFile2IsolatedStorage(InRoaming("missing.txt"), "copy.txt"));
            Assert.Equal("first", File.ReadAllText(InRoaming("Product", "Sub", "copy.txt")));
        }

        [Fact]
        public void GetFileNameInFolder_CreatesTheSubFolderOfTheNameInAnExistingFolder()
        {
            // Given a folder that exists, only the Walls subfolder named in the file name is
            // created under it, with no product or sub-product folder in between.
            var fileName = GetFileNameInFolder(Path.Combine("Walls", "a.xml"), _data.Roaming, FileExistsAction.None);

            File.WriteAllText(fileName, "content");
            Assert.Equal("content", File.ReadAllText(InRoaming("Walls", "a.xml")));
        }

        [Fact]
        public void GetFileNameInToolsFolder_PlacesTheFileInTheProductFolder()
        {
            // Tools files sit in the product folder itself, one level above the sub-product
            // folder.
            Assert.Equal(InRoaming("Product", "tools.xml"), Normalized(GetFileNameInToolsFolder("tools.xml", false)));
            Assert.True(Directory.Exists(InRoaming("Product")));
        }

        [Fact]
        public void CheckWritePermissions_IsTrueForAWritableFolderAndForAMissingOne()
        {
            Assert.True(CheckWritePermissionsInApplicationDataFolder(_data.Roaming));
            Assert.False(File.Exists(InRoaming("test_Permissions.txt")));
            // A folder that does not exist still counts as writable.
            Assert.True(CheckWritePermissionsInApplicationDataFolder(InRoaming("missing")));
        }
    }

    public class LibraryPathsTests
    {
        /// <summary>
        /// Seeding the table counts as one write, so LibraryPathsWrites starts at 1 in every test.
        /// </summary>
        private static UIControlledApplication Revit(Dictionary<string, string> paths)
        {
            var revit = new ControlledApplication();
            revit.SetLibraryPaths(paths);
            return new UIControlledApplication(revit);
        }

        [Fact]
        public void SetLibraryPaths_RegistersTheT4BNameInPlaceOfTheOldEntries()
        {
            var application = Revit(new Dictionary<string, string>
            {
                { "Walls", "old" }, { "T4R Walls", "older" }, { "Doors", "doors" }
            });

            // Both the plain 'Walls' entry and the 'T4R Walls' entry are dropped, and the new path
            // is stored under 'T4B Walls'. Doors is left as it was.
            SetLibraryPaths(application, "Walls", "new");

            Assert.Equal(new Dictionary<string, string> { { "Doors", "doors" }, { "T4B Walls", "new" } },
                application.ControlledApplication.GetLibraryPaths());
        }

        [Fact]
        public void RemoveFromLibraryPath_WritesBackOnlyWhenSomethingChanged()
        {
            var application = Revit(new Dictionary<string, string> { { "Doors", "doors" } });

            // Removing a name that is absent writes nothing, so the count stays at the 1 from
            // setup. Removing Doors writes once, which gives 2 and an empty table.
            RemoveFromLibraryPath(application, "Walls");
            Assert.Equal(1, application.ControlledApplication.LibraryPathsWrites);

            RemoveFromLibraryPath(application, "Doors");
            Assert.Equal(2, application.ControlledApplication.LibraryPathsWrites);
            Assert.Empty(application.ControlledApplication.GetLibraryPaths());
        }
    }
}
