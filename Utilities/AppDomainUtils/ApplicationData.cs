/*
 * Builds per-user file and folder paths, mostly under roaming AppData, and wraps XML serialization
 * and a few file operations around them. Most path methods take the product and subproduct folder
 * names from AppDomain session values read through ConfigAppDomain, and fall back to resource
 * defaults when those are unset. The same call can therefore give different paths in different
 * sessions. The file-name methods create missing folders and then apply a FileExistsAction: delete
 * the existing file, delete it or fall back to a numbered name, or always pick a numbered name.
 * The serialize, deserialize, rename and copy helpers get their paths from these methods, and the
 * last methods edit Revit library path entries.
 */
using BelleNia.Utilities.SerializationUtils;
using System.IO;
using System;
using System.IO.IsolatedStorage;
using BelleNia.Utilities;
using BelleNia.Utilities.Properties;

namespace BelleNia.Utilities.AppDomainUtils
{
    /// <summary>
    /// Class for work with A24 application data files
    /// </summary>
    public class ApplicationData
    {

        // ==========================================================================================
        //  GetFileName
        // ==========================================================================================
        public static string GetFileName(string FileName, bool DeleteIfExist) =>
            GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);


        // Indicate Action what need to do if file exists
        public enum FileExistsAction { None, Delete, DeleteOrAddIndex, AddIndex }




        /// <summary>
        /// Maps the bool overload onto the enum version. True means an existing file is deleted;
        /// false leaves it alone.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist) =>
            GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);

        // ==========================================================================================
        //  GetApplicationDataAndToolFolder
        // ==========================================================================================
        public static string GetApplicationDataAndToolFolder()
        {
            // SpecialFolder.ApplicationData is the current user's roaming AppData folder, and
            // every path built here starts from it.
            var ApplicationDataFolderPathRoaming =
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            // These resource strings are used only when the matching session keys have not been
            // set in the AppDomain.
            var defaultProduct = Properties.Resources.ApplicationData_ProductA24;
            var defaultSubproduct = Properties.Resources.ApplicationData_SubProductA24;

            // Session values stored in the AppDomain take precedence over the resource defaults.
            var product = ConfigAppDomain.GetValue("ApplicationData_ProductA24", defaultProduct);
            var subproduct = ConfigAppDomain.GetValue("ApplicationData_SubProductA24", defaultSubproduct);
            // When the _HACK key is set, it overrides the subproduct value from the line above.
            subproduct = ConfigAppDomain.GetValue("ApplicationData_SubProductA24_HACK", subproduct);

            // Only a path is built here, and no folder is created. For example, product "P" and
            // subproduct "S" give "<roaming>\P\S".
            var folder = Path.Combine(product, subproduct);
            return Path.Combine(ApplicationDataFolderPathRoaming, folder);
        }

        /// <summary>
        /// Appends folderName to the product\subproduct folder from the parameterless overload.
        /// folderName may hold several segments, and by default the resulting folder is created
        /// when it is missing.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            var folderFULLPath = GetApplicationDataAndToolFolder();
            folderFULLPath = Path.Combine(folderFULLPath, folderName);
            // When createIfNotExist is false, the returned path may point at a folder that does
            // not exist.
            if (createIfNotExist)
            {
                if (!InputOutputUtilities.DirectoryExists(folderFULLPath))
                {
                    InputOutputUtilities.CreateDirectory(folderFULLPath);
                }
            }

            return folderFULLPath;
        }

        /// <summary>
        /// Here toolName replaces the subproduct segment. The folder is created only on request.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            var ApplicationDataFolderPathRoaming =
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var defaultProduct = Properties.Resources.ApplicationData_ProductA24;
            // Only the product name comes from the session. Neither the subproduct key nor the
            // _HACK key is read in this overload.
            var product = ConfigAppDomain.GetValue("ApplicationData_ProductA24", defaultProduct);
            var subproduct = toolName;

            var folder = Path.Combine(product, subproduct);

            var pathToReturn = Path.Combine(ApplicationDataFolderPathRoaming, folder);

            // The default is false, so callers get only a path unless they ask for the folder to
            // be created.
            if (createIfNotExist)
            {
                if (!InputOutputUtilities.DirectoryExists(pathToReturn))
                {
                    InputOutputUtilities.CreateDirectory(pathToReturn);
                }
            }

            return pathToReturn;
        }

        /// <summary>
        /// Builds the path directly from the arguments under roaming AppData. It does not consult
        /// the session config.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            var ApplicationDataFolderPathRoaming =
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            // Path.Combine with three parts. For example, t4rName "X" and toolWithVersionName "Y"
            // give "<roaming>\X\Y". Nothing is created.
            return Path.Combine(ApplicationDataFolderPathRoaming, t4rName, toolWithVersionName);
        }


        /// <summary>
        /// Returns the product folder under roaming AppData, without any subproduct segment and
        /// without creating it.
        /// </summary>
        public static string GetApplicationData()
        {
            var ApplicationDataFolderPathRoaming =
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var defaultProduct = Properties.Resources.ApplicationData_ProductA24;
            var product = ConfigAppDomain.GetValue("ApplicationData_ProductA24", defaultProduct);

            return Path.Combine(ApplicationDataFolderPathRoaming, product);
        }

        /// <summary>
        /// Resolves FileName under roaming AppData\product\subproduct, creates any missing folders,
        /// and applies fileExistsAction when the target exists.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // Every later step uses the prepared name, including the numbered names built when the
            // file exists.
            FileName = StringUtils.PrepareFileName(FileName);
            var ApplicationDataFolderPathRoaming =
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var defaultProduct = Properties.Resources.ApplicationData_ProductA24;
            var defaultSubproduct = Properties.Resources.ApplicationData_SubProductA24;

            var product = ConfigAppDomain.GetValue("ApplicationData_ProductA24", defaultProduct);
            // The subproduct comes from the session key, or from the resource default when that
            // key is unset.
            var subproduct = ConfigAppDomain.GetValue("ApplicationData_SubProductA24", defaultSubproduct);
            // CLT, OAK and DOCUMENTATION sessions read the subproduct from the StaticFolder key
            // instead. The _HACK key below still wins over it.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                // The fallback here is the resource default, not the session subproduct read just
                // above. When the StaticFolder key is unset, these sessions therefore land in the
                // default subproduct folder.
                subproduct = ConfigAppDomain.GetValue("ApplicationData_SubProductA24StaticFolder", defaultSubproduct);
            }

            subproduct = ConfigAppDomain.GetValue("ApplicationData_SubProductA24_HACK", subproduct);

            var folder = Path.Combine(product, subproduct);
            // FileName is joined as a relative part, so it can carry its own subfolders.
            var filePath = Path.Combine(folder, FileName);
            // FileName may contain subfolders. They are moved into the folder part so that those
            // subfolders are created too.
            var fileName = Path.GetFileName(filePath);
            // For example, product "P", subproduct "S" and FileName "logs\a.xml" give fileName
            // "a.xml" and folder "P\S\logs".
            folder = Path.GetDirectoryName(filePath);

            // This is the full target folder, and the returned path is built from it.
            var ApplicationDataFolderPath = Path.Combine(ApplicationDataFolderPathRoaming, folder);
            if (!Directory.Exists(ApplicationDataFolderPath))
            {
                // Creates the path one segment at a time, starting from the roaming root.
                var folderNames = folder.Split('\\');
                // The walk starts at the roaming root, so each segment of the relative folder is
                // checked and created in turn. For "P\S\logs" these are <roaming>\P, then ...\P\S,
                // then ...\P\S\logs.
                string currentPath = ApplicationDataFolderPathRoaming;
                foreach (var s in folderNames)
                {
                    currentPath = Path.Combine(currentPath, s);
                    if (!Directory.Exists(currentPath))
                    {
                        // Directory.CreateDirectory creates any missing parent folders as well, so
                        // this step succeeds even when an earlier segment was skipped.
                        Directory.CreateDirectory(currentPath);
                    }
                }
            }

            // The folder and the bare file name are joined with a backslash. The subfolders from
            // FileName are already part of ApplicationDataFolderPath.
            var newFileName = ApplicationDataFolderPath + "\\" + fileName;
            // When no file exists at the path, fileExistsAction has no effect and the path is
            // returned as it is.
            if (File.Exists(newFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        // The existing file is removed, so the caller can write a fresh file at
                        // the same path.
                        InputOutputUtilities.DeleteFile(newFileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        // Deletes the file when possible. If the delete fails, for example because
                        // the file is locked, the code picks a free indexed name instead.
                        try
                        {
                            // File.Delete throws when the file is in use or access is denied.
                            // Either case falls through to the numbered name below.
                            File.Delete(newFileName);
                        }
                        catch (Exception)
                        {
                            // The index restarts at 1 on every call. The loop keeps the first
                            // numbered name that has no file.
                            int _index = 1;
                            do
                            {
                                // The index goes between the name and the extension. For example,
                                // "a.xml" becomes "a1.xml", then "a2.xml", until one is free.
                                var name = Path.GetFileNameWithoutExtension(FileName) + _index +
                                                    Path.GetExtension(FileName);
                                // GetFileNameWithoutExtension drops any subfolder part of
                                // FileName. Combining with ApplicationDataFolderPath puts the
                                // numbered file beside the original, in the same subfolder.
                                newFileName =
                                    Path.Combine(ApplicationDataFolderPath, name);
                                _index++;
                            } while (File.Exists(newFileName));
                        }

                        break;
                    // AddIndex never touches the existing file. It always switches to a numbered
                    // name, starting from 1.
                    case FileExistsAction.AddIndex:
                        {
                            int _index = 1;
                            do
                            {
                                var name = Path.GetFileNameWithoutExtension(FileName) + _index +
                                                    Path.GetExtension(FileName);
                                newFileName =
                                    Path.Combine(ApplicationDataFolderPath, name);
                                _index++;
                            } while (File.Exists(newFileName));
                        }
                        break;
                    // With None, the caller receives the path of the existing file, for example to
                    // read it or overwrite it.
                    case FileExistsAction.None:
                        break;
                }
            }

            // The returned path may differ from FileName only by the numeric index added before
            // the extension.
            return newFileName;
        }

        /// <summary>
        /// Resolves the path under LocalApplicationData. Only the Delete action is applied; every
        /// other action returns the existing path unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            // LocalApplicationData is the per-user folder that does not roam, unlike the folder
            // the other methods use.
            var LocalApplicationDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);


            // Folder may hold several backslash-separated segments below the local root.
            var ApplicationDataFolderPath = Path.Combine(LocalApplicationDataFolderPath, Folder);
            if (!Directory.Exists(ApplicationDataFolderPath))
            {
                var folderNames = Folder.Split('\\');
                string currentPath = LocalApplicationDataFolderPath;
                for (int i = 0; i <= folderNames.Length - 1; i++)
                {
                    // For example, Folder "A\B" checks and creates <local>\A and then <local>\A\B.
                    currentPath += '\\' + folderNames[i];
                    if (!Directory.Exists(currentPath))
                    {
                        Directory.CreateDirectory(currentPath);
                    }
                }
            }

            // Only the segments of Folder are created. A directory part inside FileName is joined
            // into the path but not created here.
            var newFileName = Path.Combine(ApplicationDataFolderPath, FileName);
            if (File.Exists(newFileName) && fileExistsAction == FileExistsAction.Delete)

            {
                // A missing file or any other action leaves the path unchanged.
                InputOutputUtilities.DeleteFile(newFileName);
            }

            return newFileName;
        }

        /// <summary>
        /// Folder is used as a base that is already rooted. FileName may carry subfolders relative
        /// to it, and those are created.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            // Path.GetDirectoryName returns an empty string for a bare name such as "a.xml", and
            // null for a root. The ?? "" lets both reduce the check to Folder itself.
            if (!Directory.Exists(Path.Combine(Folder, Path.GetDirectoryName(FileName) ?? "")))
            {
                // The folders created here come from the directory part of FileName, appended to
                // Folder.
                var folderNames = (Path.GetDirectoryName(FileName) ?? "").Split('\\');
                // The walk starts at Folder. Because Directory.CreateDirectory creates parents
                // too, a missing Folder is created along with the subfolders.
                string currentPath = Folder;
                for (int i = 0; i <= folderNames.Length - 1; i++)
                {
                    // For example, Folder "C:\Out" and FileName "sub\a.xml" create C:\Out\sub.
                    // With a bare name, the single empty segment only adds a trailing backslash to
                    // Folder.
                    currentPath += '\\' + folderNames[i];
                    if (!Directory.Exists(currentPath))
                    {
                        Directory.CreateDirectory(currentPath);
                    }
                }
            }

            // FileName is appended whole, including its subfolders. The path can end up with a
            // doubled backslash when Folder already ends in one.
            var newFileName = Folder + "\\" + FileName;
            if (File.Exists(newFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(newFileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        // A failed delete falls back to a numbered name, the same way as in
                        // GetFileName.
                        try
                        {
                            File.Delete(newFileName);
                        }
                        catch (Exception)
                        {
                            int _index = 1;
                            do
                            {
                                var name = Path.GetFileNameWithoutExtension(FileName) + _index +
                                                    Path.GetExtension(FileName);
                                // Here the numbered name keeps FileName's directory part. For
                                // example, "sub\a.xml" becomes C:\Out\sub\a1.xml.
                                newFileName =
                                    Path.Combine(Folder, Path.GetDirectoryName(FileName) ?? "", name);
                                _index++;
                            } while (File.Exists(newFileName));
                        }

                        break;
                    // The existing file is kept, and the first free numbered name from 1 upwards
                    // is chosen.
                    case FileExistsAction.AddIndex:
                        {
                            int _index = 1;
                            do
                            {
                                var name = Path.GetFileNameWithoutExtension(FileName) + _index +
                                                    Path.GetExtension(FileName);
                                newFileName =
                                    Path.Combine(Folder, Path.GetDirectoryName(FileName) ?? "", name);
                                _index++;
                            } while (File.Exists(newFileName));
                        }
                        break;
                    case FileExistsAction.None:
                        break;
                }
            }

            return newFileName;
        }


        /// <summary>
        /// Returns only the product segment: the session value, or the resource default when that
        /// value is unset.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            var defaultProduct = Properties.Resources.ApplicationData_ProductA24;
            var product = ConfigAppDomain.GetValue("ApplicationData_ProductA24", defaultProduct);
            return product;
        }

        /// <summary>
        /// fileExistsAction is not read. The method only ensures that the folder exists.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            // Only the folder is handled here. No file name is resolved, and nothing is deleted.
            var folderPath = Path.Combine(Folder, FolderName);

            if (!Directory.Exists(folderPath))
            {
                // Each backslash-separated segment of FolderName is created under Folder. Folder
                // itself is created too if it is missing.
                var folderNames = FolderName.Split('\\');
                string currentPath = Folder;
                for (int i = 0; i <= folderNames.Length - 1; i++)
                {
                    currentPath += '\\' + folderNames[i];
                    if (!Directory.Exists(currentPath))
                    {
                        Directory.CreateDirectory(currentPath);
                    }
                }
            }

            // The path comes from Path.Combine, so it has no trailing separator.
            return folderPath;
        }


        /// <summary>
        /// Places the file directly in the product folder under roaming AppData, with no subproduct
        /// segment.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            // Paths here stop at the product folder. No subproduct segment and no _HACK key are
            // involved.
            var ApplicationDataFolderPathRoaming =
    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var defaultProduct = Properties.Resources.ApplicationData_ProductA24;

            var product = ConfigAppDomain.GetValue("ApplicationData_ProductA24", defaultProduct);


            var ApplicationDataFolderPath = Path.Combine(ApplicationDataFolderPathRoaming, product);
            if (!Directory.Exists(ApplicationDataFolderPath))
            {
                // A product value with backslashes is created as nested folders under the roaming
                // root.
                var folderNames = product.Split('\\');
                string currentPath = ApplicationDataFolderPathRoaming;
                for (int i = 0; i <= folderNames.Length - 1; i++)
                {
                    currentPath += '\\' + folderNames[i];
                    if (!Directory.Exists(currentPath))
                    {
                        Directory.CreateDirectory(currentPath);
                    }
                }
            }

            // Unlike GetFileName, FileName is not passed through PrepareFileName here, and any
            // subfolders inside it are not created.
            var newFileName = ApplicationDataFolderPath + "\\" + FileName;
            if (File.Exists(newFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(newFileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        // A failed delete, for example on a locked file, leads to the first free
                        // numbered name in the product folder.
                        try
                        {
                            File.Delete(newFileName);
                        }
                        catch (Exception)
                        {
                            int _index = 1;
                            do
                            {
                                var name = Path.GetFileNameWithoutExtension(FileName) + _index +
                                                    Path.GetExtension(FileName);
                                // The numbered name drops any directory part of FileName and is
                                // placed directly in the product folder.
                                newFileName =
                                    Path.Combine(ApplicationDataFolderPath, name);
                                _index++;
                            } while (File.Exists(newFileName));
                        }

                        break;
                    // The existing file is kept, and a numbered name is chosen even when the
                    // original name is free of conflicts.
                    case FileExistsAction.AddIndex:
                        {
                            int _index = 1;
                            do
                            {
                                var name = Path.GetFileNameWithoutExtension(FileName) + _index +
                                                    Path.GetExtension(FileName);
                                newFileName =
                                    Path.Combine(ApplicationDataFolderPath, name);
                                _index++;
                            } while (File.Exists(newFileName));
                        }
                        break;
                    case FileExistsAction.None:
                        break;
                }
            }

            return newFileName;
        }

        // ==========================================================================================
        //  SerializeXml
        // ==========================================================================================
        public static void SerializeXml(Object oSerializationObject, string sFileName)
        {
            // Overwrites the target, because the bool overload maps true to Delete.
            string fileName = GetFileName(sFileName, true);
            // The object is written to the path resolved under the session's product\subproduct
            // folder, which includes any subfolders in sFileName.
            Serializer.SerializeXml(oSerializationObject, fileName);
        }

        // ==========================================================================================
        //  SerializeXml
        // ==========================================================================================
        public static void SerializeXml(Object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            // The folder comes from the arguments, so session values do not affect where the file
            // goes.
            var folder = Path.Combine(productFolder, subProductFolder);
            var ApplicationDataFolderPathRoaming =
                        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var ApplicationDataFolderPath = Path.Combine(ApplicationDataFolderPathRoaming, folder);

            if (!Directory.Exists(ApplicationDataFolderPath))
            {
                // Each segment of product\subproduct is created under the roaming root.
                // GetFullPath does not create folders itself.
                var folderNames = folder.Split('\\');
                string currentPath = ApplicationDataFolderPathRoaming;
                for (int i = 0; i <= folderNames.Length - 1; i++)
                {
                    currentPath += '\\' + folderNames[i];
                    if (!Directory.Exists(currentPath))
                    {
                        Directory.CreateDirectory(currentPath);
                    }
                }
            }

            // Any existing file is deleted before writing.
            var fileName = GetFullPath(ApplicationDataFolderPath, sFileName, FileExistsAction.Delete);
            // A subfolder inside sFileName is not created at any step, so sFileName is expected to
            // be a plain name here.
            Serializer.SerializeXml(oSerializationObject, fileName);
        }

        // ==========================================================================================
        //  DeleteFile
        // ==========================================================================================
        public static void DeleteFile(string sFileName)
        {
            // GetFileName(…, true) already deletes an existing file while it resolves the path.
            // The resulting path is then passed to InputOutputUtilities.DeleteFile.
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }

        // ==========================================================================================
        //  DeserializeXml
        // ==========================================================================================
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            // The false argument maps to None, so an existing file is kept for reading. Resolving
            // the path still creates any missing folders.
            string sFullPath = GetFileName(sFileName, false);
            if (File.Exists(sFullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, sFullPath,
                    false);
            }
            // A missing file gives null rather than an exception, and callers cast the result to
            // the type they asked for.
            return null;
        }

        // ==========================================================================================
        //  DeserializeXml
        // ==========================================================================================
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            // Unlike the single-name overload, this one only builds the path and creates no
            // folders.
            var folder = Path.Combine(productFolder, subProductFolder);
            // FileExistsAction.None leaves an existing file in place so it can be read.
            string sFullPath = GetFullPath(Path.Combine(Environment.GetFolderPath(
                        Environment.SpecialFolder.ApplicationData), folder), sFileName,
                        FileExistsAction.None);
            // A missing file gives null. Errors from the Serializer call reach the caller.
            if (File.Exists(sFullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, sFullPath, false);
            }

            return null;
        }

        /// <summary>
        /// Returns the full path under &lt;roaming&gt;\product\subproduct. It creates nothing and
        /// does not check whether the file exists.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            var folder = Path.Combine(productFolder, subProductFolder);
            string sFullPath = GetFullPath(Path.Combine(Environment.GetFolderPath(
                        Environment.SpecialFolder.ApplicationData), folder), sFileName,
                        FileExistsAction.None);
            return sFullPath;
        }

        /// <summary>
        /// Joins the folder and file name with a backslash. It does not create any folders.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            // For example, folder "C:\D" and FileName "a.xml" give "C:\D\a.xml". Because the
            // method only joins text, a FileName with subfolders must already have them on disk.
            var newFileName = folder + "\\" + FileName;
            if (File.Exists(newFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(newFileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            // A failed delete, for example on a locked file, leads to the first
                            // free numbered name in folder.
                            File.Delete(newFileName);
                        }
                        catch (Exception)
                        {
                            int _index = 1;
                            do
                            {
                                var name = Path.GetFileNameWithoutExtension(FileName) + _index +
                                                    Path.GetExtension(FileName);
                                // The numbered name drops any directory part of FileName and is
                                // placed directly in folder.
                                newFileName =
                                    Path.Combine(folder, name);
                                _index++;
                            } while (File.Exists(newFileName));
                        }

                        break;
                    case FileExistsAction.AddIndex:
                        {
                            // AddIndex keeps the existing file and takes the first free name from
                            // "<name>1<ext>" upwards.
                            int _index = 1;
                            do
                            {
                                var name = Path.GetFileNameWithoutExtension(FileName) + _index +
                                                    Path.GetExtension(FileName);
                                newFileName =
                                    Path.Combine(folder, name);
                                _index++;
                            } while (File.Exists(newFileName));
                        }
                        break;
                    case FileExistsAction.None:
                        break;
                }
            }

            // With None, or when no file exists, the returned path is the plain join of folder and
            // FileName.
            return newFileName;
        }

        /// <summary>
        /// Probes write access by creating and deleting a test file in the product\subproduct
        /// folder. If that folder is missing, it probes the roaming root instead. Every failure
        /// returns false.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            var ApplicationDataFolderPathRoaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // This uses the resource names only, ignoring any session overrides.
            var folder = Path.Combine(Properties.Resources.ApplicationData_ProductA24,
                                Properties.Resources.ApplicationData_SubProductA24);
            var folderFULLPath = Path.Combine(ApplicationDataFolderPathRoaming, folder);
            // A fixed file name is used for the probe. FileMode.Create overwrites a leftover file
            // of that name.
            var newFileName = folderFULLPath + "\\" + "test_Permissions.txt";
            if (Directory.Exists(folderFULLPath))
            {
                try
                {
                    // Creating the file and writing a line checks for both create and write
                    // permission.
                    using (FileStream fs = new FileStream(newFileName, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }

                    // The probe file is removed only after a successful write. If the delete
                    // throws, the result is false as well.
                    File.Delete(newFileName);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
            else
            {
                // When the product\subproduct folder is missing, the probe runs on the roaming
                // root, so the result only shows whether files can be created there.
                newFileName = ApplicationDataFolderPathRoaming + "\\" + "test_Permissions.txt";
                try
                {
                    using (FileStream fs = new FileStream(newFileName, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("sometext");
                        }
                    }

                    File.Delete(newFileName);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }


            // True is reached only when the write and the delete both succeeded without an
            // exception.
            return true;
        }

        /// <summary>
        /// Returns true when the folder does not exist, because nothing is probed in that case.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            // folder is used as given, and the probe file is placed directly inside it.
            var newFileName = folder + "\\" + "test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    // FileMode.Create creates the probe file, or truncates a leftover one, and
                    // fails if the folder is read-only for the user.
                    using (FileStream fs = new FileStream(newFileName, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }

                    // Any failure in the create, write or delete steps returns false.
                    File.Delete(newFileName);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
            return true;
        }

        // ==========================================================================================
        //                                      LEGACY
        // ==========================================================================================

        // ==========================================================================================
        //  DeserializeXml
        // ==========================================================================================
        public static object DeserializeXml(Type oSerializationClass, string sFileName,
            bool catchExceptions)
        {
            // catchExceptions is not read. Every exception returns null.
            try
            {
                // Exceptions from resolving the path, including folder creation, are caught along
                // with deserialization errors.
                string sFullPath = GetFileName(sFileName, false);
                if (File.Exists(sFullPath))
                {
                    return Serializer.DeserializeXml(oSerializationClass, sFullPath,
                        false);
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // ==========================================================================================
        //  DeserializeXmlFromPath
        // ==========================================================================================
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath,
            bool useCanDeserializeToCheck = false)
        {
            // fullPath is used exactly as given, with no session folders, and a missing file gives
            // null.
            if (File.Exists(fullPath))
            {
                // useCanDeserializeToCheck is passed on to the Serializer call unchanged.
                return Serializer.DeserializeXml(oSerializationClass, fullPath,
                    false, useCanDeserializeToCheck);
            }

            return null;
        }

        public static string GetFilePath(string sFileName)
        {
            // Same result as GetFileName with None: missing folders are created, and an existing
            // file is kept.
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Copies over the new name and then deletes the old file. A failure reaches the caller;
        /// a failed copy leaves the new name as it was, a failed delete leaves both files.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // Both names are resolved under the same session product\subproduct folder, and
                // missing folders are created for each.
                var oldFilePath = GetFileName(pathOld, false);
                var newFilePath = GetFileName(pathNew, false);
                // The true argument lets the copy overwrite a file that already exists at the new
                // name.
                File.Copy(oldFilePath, newFilePath, true);
                File.Delete(oldFilePath);
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }

        }

        // ==========================================================================================
        //  SerializeXml
        // ==========================================================================================
        public static void SerializeXmlWithPath(Object oSerializationObject, string fullPath)
        {
            // The path is used as given. No folders are created and no session value is read.
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }


        // ==========================================================================================
        //  SerializeXml
        // ==========================================================================================
        public static void SerializeXmlWithPreservedDates(Object oSerializationObject, string fullPath)
        {
            // Writes to a temporary file and stamps it with the original file's times before
            // copying it over. If any step fails, the code writes the file directly.
            if (File.Exists(fullPath))
            {
                try
                {
                    // The temporary path comes from the FileUtils helper, so the original file
                    // stays untouched until the final copy.
                    var tempPath = FileUtils.FileNameUtils.GetFileTempName(fullPath);
                    var LastWriteTime = FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
                    // Both times are read before writing, while the original file is still
                    // unchanged.
                    var CreationTime = FileUtils.FileInfoUtils.GetCreationTime(fullPath);

                    Serializer.SerializeXml(oSerializationObject, tempPath);

                    FileUtils.FileInfoUtils.SetCreationTime(tempPath, CreationTime);
                    FileUtils.FileInfoUtils.SetLastWriteTime(tempPath, LastWriteTime);

                    // The copy happens only after serialization and both time stamps have
                    // succeeded on the temporary file.
                    InputOutputUtilities.CopyFile(tempPath, fullPath);
                    InputOutputUtilities.DeleteFile(tempPath);
                }
                catch
                {
                    // The fallback writes the file directly, so the original times are not
                    // restored on this path.
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                // A new file has nothing to preserve, so it is written directly.
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }

        }



        // ==========================================================================================
        //  GetFolderPath
        // ==========================================================================================
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            var folder = Path.Combine(productFolder, subProductFolder);
            // Only a path is returned. Neither session values nor folder creation are involved.
            return Path.Combine(Environment.GetFolderPath(
                        Environment.SpecialFolder.ApplicationData), folder);
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {

                // File.Delete does nothing when the file is absent, and all other errors are
                // swallowed, so the caller gets no signal of failure.
                File.Delete(fullPath);
            }
            catch (Exception)
            {

            }
        }

        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // The destination goes through GetFileName with None, so it lands under roaming
            // AppData\product\subproduct and its folders are created.
            string destinationFile = GetFileName(destinationFileName, false);
            try
            {
                // The copy overwrites an existing destination file, and the resolved path is
                // returned on success.
                File.Copy(sourceFullFileName, destinationFile, true);
                return destinationFile;
            }
            catch
            {

            }
            // An empty string is the failure result, and the exception itself is dropped.
            return string.Empty;
        }

        /// <summary>
        /// Registers libraryPath in Revit under "T4B " + displayName, after first removing the
        /// plain, T4B and T4R entries for that name.
        /// </summary>
        public static void SetLibraryPaths(
            Autodesk.Revit.UI.UIControlledApplication application,
            string displayName,
            string libraryPath)
        {
            // Entries under the plain, "T4B " and "T4R " forms of the name are removed and written
            // back first. The loop below therefore finds a "T4B " match only if that removal did
            // not take effect.
            RemoveFromLibraryPath(application, displayName);
            // GetLibraryPaths returns a dictionary of display name to path, and changes take
            // effect only when it is passed back to SetLibraryPaths.
            var libraryPathList = application.ControlledApplication.GetLibraryPaths();
            // From here on displayName holds the prefixed key, which is the key that gets stored.
            displayName = "T4B " + displayName;
            foreach (var kvp in libraryPathList)
            {
                if (kvp.Key.Equals(displayName))
                {
                    // When the stored path already matches, nothing is written back.
                    if (!kvp.Value.Equals(libraryPath))
                    {
                        // Changing the list inside foreach breaks the enumeration, so the method
                        // returns straight after the change.
                        libraryPathList.Remove(kvp);
                        libraryPathList.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryPathList);
                    }

                    return;
                }
            }

            // The whole dictionary, including the new entry, replaces Revit's list in one
            // SetLibraryPaths call.
            libraryPathList.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(libraryPathList);
        }


        public static void RemoveLibraryPath(
            Autodesk.Revit.UI.UIControlledApplication application,
            string displayName,
            string libraryPath)
        {
        }

        /// <summary>
        /// Removes the plain, "T4B " and "T4R " variants of the name, and writes back only if
        /// something changed. All errors are ignored.
        /// </summary>
        public static void RemoveFromLibraryPath(
            Autodesk.Revit.UI.UIControlledApplication application,
            string displayName)
        {
            try
            {
                // The dictionary is edited locally, and Revit is updated only by the
                // SetLibraryPaths call at the end.
                var libraryPathList = application.ControlledApplication.GetLibraryPaths();
                var prefixedName = "T4B " + displayName;
                bool changed = false;
                // The bare name is checked first. Each of the three keys is removed independently,
                // so any mix of them can be present.
                if (libraryPathList.ContainsKey(displayName))
                {
                    libraryPathList.Remove(displayName);
                    changed = true;
                }

                if (libraryPathList.ContainsKey(prefixedName))
                {
                    libraryPathList.Remove(prefixedName);
                    changed = true;
                }

                prefixedName = "T4R " + displayName;
                if (libraryPathList.ContainsKey(prefixedName))
                {
                    libraryPathList.Remove(prefixedName);
                    changed = true;
                }

                // SetLibraryPaths is called only when at least one key was removed, so an
                // unchanged list is not written back.
                if (changed)
                {
                    application.ControlledApplication.SetLibraryPaths(libraryPathList);
                }
            }
            catch
            {

            }
        }
    }
}
