/*
 * Shares per-session string settings through the current AppDomain's named data slots, so every
 * caller in that AppDomain sees the same values. SetValue and GetValue are the only points that
 * touch the AppDomain. GetValue returns a caller-supplied default whenever a key is unset or the
 * read fails, and most other members are getters and setters for fixed keys. InitAppDomain stores
 * the product and subproduct keys that ApplicationData uses to build its folder paths, so paths
 * resolved before it runs fall back to resource defaults. The Is… checks sort the session by its
 * subproduct value, and ApplicationData uses that to pick a subproduct folder.
 */
namespace BelleNia.Utilities.AppDomainUtils
{
    using System;
    using BelleNia.ProgressBar;
    using BelleNia.Utilities.WebUtils;
    using Ac.Products;

    /// <summary>
    /// Keeps per-session shared values in the current AppDomain's data slots, keyed by string.
    /// </summary>
    public class ConfigAppDomain
    {
        /// <summary>
        /// The AppDomain key shared by SetDesiredLanguage and GetDesiredLanguage.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        /// <summary>
        /// The key read by GetPanelNameBySmartDock. No method in this class writes it.
        /// </summary>
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";

        // ==========================================================================================
        //  GetComponentLibaryPath
        // ==========================================================================================
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            // Reads a different key from the one that SetComponentLibaryPath writes.
            return GetValue("PelreLiaRevitBidExtentionsA24.LibraryPathFull", "");
        }

        // ==========================================================================================
        //  SetComponentLibaryPath
        // ==========================================================================================
        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                // Stored under the key that GetComponentLibaryPath reads back.
                SetValue("PelreLiaRevitBidExtentionsA24.LibraryPath", path);
            }
            catch
            {
            }
        }

        // ==========================================================================================
        //  GetComponentLibaryPath
        // ==========================================================================================
        public static string GetComponentLibaryPath()
        {
            // Returns "" when no path has been stored.
            return GetValue("PelreLiaRevitBidExtentionsA24.LibraryPath", "");
        }

        // ==========================================================================================
        //  SetComponentLibaryPathDomain
        // ==========================================================================================
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                // Stored under the key that GetComponentLibaryPathDomain reads.
                SetValue("BelleNia.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }

        // ==========================================================================================
        //  GetComponentLibaryPathDomain
        // ==========================================================================================
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("BelleNia.Domain.LibraryPath", "");
            }
            catch
            {
            }

            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                // No method in this class writes this key, so "" comes back unless other code has
                // set it.
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {
            }

            return "";
        }

        // ==========================================================================================
        //  SetValue
        // ==========================================================================================
        public static void SetValue(string code, string value)
        {
            try
            {
                // SetData keeps the value in the current AppDomain only. Storing null makes
                // GetValue return the caller's default again.
                System.AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }

        // ==========================================================================================
        //  GetValue
        // ==========================================================================================
        public static string GetValue(string code, string defaulValue)
        {
            // Returns the stored value's ToString(), or defaulValue when the key is unset or
            // reading fails.
            try
            {
                // GetData returns null for a key that was never set, and that case falls through
                // to defaulValue.
                var value = System.AppDomain.CurrentDomain.GetData(code);
                if (value != null)
                {
                    // Values stored by other code as non-strings come back through their
                    // ToString().
                    return value.ToString();
                }
                return defaulValue;
            }
            catch
            {
            }


            return defaulValue;
        }

        // ==========================================================================================
        //  IsSmartDocumentation
        // ==========================================================================================
        public static bool IsSmartDocumentation()
        {
            // A session counts as DOCUMENTATION when either the subproduct key or the CLT key
            // holds that value. The comparison is case-sensitive.
            if (GetValue("ApplicationData_SubProductA24", "") == "DOCUMENTATION")
            {
                return true;
            }

            // For example, a subproduct "CLT" with a CLT key of "DOCUMENTATION" still counts as a
            // documentation session.
            if (GetValue("ApplicationData_SubProductA24CLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            return false;
        }

        // ==========================================================================================
        //  IsWoodFramingClt
        // ==========================================================================================
        public static bool IsWoodFramingClt()
        {
            // Only the main subproduct key is compared, case-sensitively, against "CLT" and "OAK".
            // The CLT key is not consulted.
            if (GetValue("ApplicationData_SubProductA24", "") == "CLT" || GetValue("ApplicationData_SubProductA24", "") == "OAK")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when either check matches. ApplicationData uses this to switch to the StaticFolder
        /// subproduct key.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
            {
                return true;
            }

            if (IsSmartDocumentation())
            {
                return true;
            }

            return false;
        }

        // ==========================================================================================
        //  InitAppDomain
        // ==========================================================================================
        public static void InitAppDomain(
            string LocalizationLanguage,
            string ApplicationData_ProductA24,
            string ApplicationData_SubProductA24,
            string HelpURL)
        {
            // Stores the session values, hides the progress Cancel button, and clears the active
            // function. Any failure stops the remaining steps silently.
            try
            {
                // Writes the language and help URL keys. The help URL is later read by GetHelpUrl
                // and ShowHelp.
                SetValue("PelreLiaRevitBidExtentionsA24.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsA24.HelpURL", HelpURL);
                // These two keys set the folder names that ApplicationData builds paths from.
                // Before this runs, those paths use resource defaults.
                SetValue("ApplicationData_ProductA24", ApplicationData_ProductA24);
                SetValue("ApplicationData_SubProductA24", ApplicationData_SubProductA24);
                // If this call throws, the four values above stay stored, but ActiveFunction is
                // not reset.
                Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsA24.ActiveFunction", "");
            }
            catch (Exception)
            {
            }
        }

        // ==========================================================================================
        //  InitAppDomain
        // ==========================================================================================
        public static void InitAppDomain(
            string LocalizationLanguage,
            string ApplicationData_ProductA24,
            string ApplicationData_SubProductA24,
            string HelpURL,
            string ComponentDisplayName)
        {
            // The inner overload swallows its own errors, so the display name below is stored even
            // if initialisation stopped early.
            InitAppDomain(LocalizationLanguage,
            ApplicationData_ProductA24,
            ApplicationData_SubProductA24,
            HelpURL);


            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            // This key is read back by GetComponentDisplayName.
            SetValue("PelreLiaRevitBidExtentionsA24.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string  componentName)
        {
            // This key is read back by GetComponentName, which supplies its own fallback when the
            // key is unset.
            SetValue("PelreLiaRevitBidExtentionsA24.ComponentName",  componentName);
        }

        public static string GetComponentDisplayName()
        {
            // Returns "" when the display name is unset.
            return GetValue("PelreLiaRevitBidExtentionsA24.ComponentDisplayName", "");
        }



        // ==========================================================================================
        //  SetActiveFunction
        // ==========================================================================================
        public static void SetActiveFunction(string value)
        {
            // InitAppDomain clears the same key to "".
            SetValue("PelreLiaRevitBidExtentionsA24.ActiveFunction", value);
        }

        // ==========================================================================================
        //  GetActiveFunction
        // ==========================================================================================
        public static string GetActiveFunction()
        {
            // Returns "" when no function is active or after InitAppDomain.
            return GetValue("PelreLiaRevitBidExtentionsA24.ActiveFunction", "");
        }

        // ==========================================================================================
        //  GetComponentName
        // ==========================================================================================
        public static string GetComponentName()
        {
            // The name falls back to "tools4revit" when it is unset.
            return GetValue("PelreLiaRevitBidExtentionsA24.ComponentName", "tools4revit");
        }

        // ==========================================================================================
        //  SetDisplayVersion
        // ==========================================================================================
        public static void SetDisplayVersion(string displayVersion)
        {
            // This key is read back by GetDisplayVersion.
            SetValue("PelreLiaRevitBidExtentionsA24.DisplayVersion", displayVersion);
        }

        // ==========================================================================================
        //  GetDisplayVersion
        // ==========================================================================================
        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsA24.DisplayVersion", "");
        }

        // ==========================================================================================
        //  SetComponentProgramDataForlder
        // ==========================================================================================
        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            // Stored under the key read by GetComponentProgramDataForlder, with the name spelled
            // as it stands.
            SetValue("PelreLiaRevitBidExtentionsA24.ProgramDataForlder", programDataForlder);
        }

        // ==========================================================================================
        //  GetComponentProgramDataForlder
        // ==========================================================================================
        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsA24.ProgramDataForlder", "");
        }


        // ==========================================================================================
        //  ShowHelp
        // ==========================================================================================
        public static void ShowHelp()
        {
            try
            {
                // Reads the help URL key that InitAppDomain stored.
                var helpAdress = GetHelpUrl();

                // GetHelpUrl defaults to "", never null, so an unset URL is still passed to
                // OpenLink.
                if (helpAdress != null)
                {
                    HttpLinkLauncher.OpenLink(helpAdress);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// custom url for  ConfigAppDomain.ShowHelp
        /// </summary>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string GetHelpUrl(string defaultValue = "")
        {
            // defaultValue is returned only when the HelpURL key is unset.
            return GetValue("PelreLiaRevitBidExtentionsA24.HelpURL", defaultValue);
        }

        // ==========================================================================================
        //  SetComponentLibraryUnitType
        // ==========================================================================================
        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                // Stored under the key read by GetComponentLibraryUnitType.
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }

        // ==========================================================================================
        //  GetComponentLibraryUnitType
        // ==========================================================================================
        public static string GetComponentLibraryUnitType()
        {
            try
            {
                // Returns "" when the unit type is unset.
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// Reads a per-component help URL from the AppDomain, using a key built from the
        /// component's AppGuid parameter.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                // The help URL is stored under the component's AppGuid value followed by
                // "HelpUrl". An empty string comes back when the GUID or the URL is missing.
                var famGuid = component.Parameters.Find(x => x.Key == "AppGuid");
                // For example, an AppGuid value "G" looks up the key "GHelpUrl". A missing or
                // blank AppGuid skips the lookup.
                if (famGuid != null && !string.IsNullOrWhiteSpace(famGuid.Value))
                {
                    var helpUrl = ConfigAppDomain.GetValue(famGuid.Value + "HelpUrl", "");
                    // A blank stored URL counts the same as a missing one and gives string.Empty.
                    if (!string.IsNullOrWhiteSpace(helpUrl))
                    {
                        return helpUrl;
                    }
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // A null or blank language falls back to "en".
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }

            // For example, null or "  " is stored as "en", while any other text is stored
            // unchanged without validation.
            ConfigAppDomain.SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            // The default "en" matches the fallback that SetDesiredLanguage uses.
            return ConfigAppDomain.GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            // Reads the SmartDock vendor key declared at the end of the class. Nothing in this
            // class writes it.
            return ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // Falls back to "TOOLS 4 BIM" when no panel name is stored.
            return ConfigAppDomain.GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

        /// <summary>
        /// The key read by GetDockVendorDomainValue.
        /// </summary>
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
    }
}
