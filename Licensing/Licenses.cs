/*
 * Gates product features behind licence checks run by the protection runtime, and gives callers
 * ways to launch a tool or test a licence around those checks. Each public CheckFor...License
 * method forwards to a NoInlining twin that passes one feature-specific identifier and one shared
 * identifier to ExecutionServices.ExecuteMethod. LaunchProtectedTool, LaunchProtectedToolFunction
 * and IsSpLicenceValid all call VerifyStores first and then run the supplied delegate, where a
 * feature check is expected to throw on failure. They differ in what they return and in which
 * exceptions they absorb. The two launch wrappers handle every exception, while IsSpLicenceValid
 * lets non-licensing exceptions reach its caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BelleNia.LoggingUtility.ExceptionHandlingForms;
using BelleNia.Revit.Extentions.Utilities;
using Sp.Agent;
using Sp.Agent.Execution;
using SpAgent = Sp.Agent.SpAgent;

namespace BelleNia.Licensing
{
    /// <summary>
    /// Holds one licence check per feature, plus wrappers that prepare the stores, run a check or
    /// tool, and turn licensing failures into a user message. A failed check is reported by the
    /// exception it throws, not by a return value, so callers must go through one of the wrappers
    /// or catch it themselves.
    /// </summary>
    public static class Licenses
    {
        /// <summary>
        /// Public entry point for a feature check. It forwards to the NoInlining method below so
        /// that the protected call stays in a method of its own. Every CheckFor...License pair in
        /// this class follows the same shape.
        /// </summary>
        public static void CheckForCncExporterLicense()
        {
            CheckForCncExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// NoInlining keeps this method as a distinct frame for the call into the protection
        /// runtime. Merging it into the public wrapper would change which method makes that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // The call has a null target because the method is static, a feature identifier, an
            // identifier shared by every check in this class, and an empty argument list. Only the
            // first identifier differs between features, so a new feature needs its own first
            // value and the shared second value.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "6028F0EF69224B329B63C03AC439A397",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        /// <summary>
        /// Gives the only way in for outside code, because the method it forwards to is private.
        /// </summary>
        public static void CheckForCncMetalExporterLicense()
        {
            // An exception from the check is not caught here and passes straight out to the
            // caller.
            CheckForCncMetalExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// Unlike most of the neighbouring ...WithoutProxy methods, this one is private, so outside
        /// code cannot call it directly and skip CheckForCncMetalExporterLicense.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            // This uses its own first identifier, separate from the plain CNC exporter check
            // above, so passing one of the two checks says nothing about the other.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "8135D6EB1CA54EB6A23C1EA009CCEFCE",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForHundeggerBvxExporterLicense()
        {
            // Like every public wrapper here, this returns nothing, so a caller that needs a bool
            // should pass this method to IsSpLicenceValid.
            CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            // If this check fails, the result comes only as an exception; the call has no return
            // value to inspect.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "460D7FD0F2C84036B7AD241254FD4101",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForCutOpeningProLicense()
        {
            // The Pro and Free cut-opening features are checked by separate methods,
            // CheckForCutOpeningProLicense and CheckForCutOpeningFreeLicense, and neither one
            // calls the other.
            CheckForCutOpeningProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            // The empty object array passes no arguments to the protected method, and the last two
            // arguments are null.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "99F359DBE65040B1AF1422BBAF3331E2",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForExcel2RLicense()
        {
            // A failure surfaces here as an exception thrown from the inner method.
            CheckForExcel2RLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            // The second identifier is the shared value, so adding a feature means copying it
            // unchanged and supplying a new first identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "9EFEA4E0B6F44B848680DB3D8C011EF4",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForFabWindowLicense()
        {
            // Calling this outside a wrapper means the caller must catch NotLicensedException
            // itself, or the failure escapes.
            CheckForFabWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            // The target is null because the protected method is static and there is no instance
            // to pass.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "D8176CB0290140A6AD932A1070A30BF8",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartWindowLicense()
        {
            // The window features each have their own check; this one does not cover the FabWindow
            // feature above.
            CheckForSmartWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            // Only the first string distinguishes this call from the neighbouring checks.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "38A4446656C44C5F8D4202979A090E54",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartAssembliesLicense()
        {
            // Like the other public wrappers, this takes no arguments and returns nothing.
            CheckForSmartAssembliesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            // Nothing is returned; a licence passes exactly when this call returns normally.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "14089F3AB4284A09965904E1423DC1F3",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartHelpLicense()
        {
            // When called through IsSpLicenceValid, a failure here becomes false plus the licence
            // message.
            CheckForSmartHelpLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            // Same call shape as every other check: null target, feature identifier, shared
            // identifier, empty arguments, two nulls.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "17C18FC2CC284288B66B14208269FC78",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartBrowserLicense()
        {
            // This plain SmartBrowser check is separate from the Free, Power, Pro and Simple
            // variants further down; passing one does not run the others.
            CheckForSmartBrowserLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            // The first identifier here differs from those of the four SmartBrowser variants, so
            // each variant is checked on its own.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "359DDAA874EC475288F7AAEDA75D5A8F",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForBimTreeLicense()
        {
            // The wrapper adds no handling, so its behaviour is entirely that of the inner method.
            CheckForBimTreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            // A missing licence is reported by an exception from this call, not by a return value.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "46A6327896FC4809B52599D98F973B3F",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForFloorPanelLayoutLicense()
        {
            // The floor panel layout check is separate from the roof panel layout check further
            // down.
            CheckForFloorPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            // This has the same argument layout as the other checks; only the first string is
            // specific to this feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "0935B246CA074A979F3694A56BF66C32",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForPanelPackerLicense()
        {
            // Any exception thrown by the inner method reaches the caller unchanged.
            CheckForPanelPackerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            // The empty object array means the protected method receives no arguments.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "5D30A5C708D9414383C13975E84D6E31",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForBeamReinforcementLicense()
        {
            // Beam, column and wall reinforcement are checked by three separate methods, each with
            // its own first identifier.
            CheckForBeamReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            // A failed check leaves this method by throwing; code after a call to the wrapper does
            // not run.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "D97517109DB34A00BE7C7514DF42F2AE",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForBuildingEnergyLicense()
        {
            // Callers that launch a tool normally make this check inside the delegate they pass to
            // LaunchProtectedTool.
            CheckForBuildingEnergyLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            // The shared second identifier is the same as in every other check in this class.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "DE26B6DB9175480B8049709C7A583429",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWoodFramingCltLicense()
        {
            // The inner method is public, so code can also call it directly and skip this wrapper.
            CheckForWoodFramingCltLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            // Only the first identifier names the feature; changing the second would break the
            // pattern every other check follows.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "063935749AF7480EA499E0A0AD94C2E5",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForColumnReinforcementLicense()
        {
            // This forwards with no extra logic, so any exception from the inner call goes
            // straight to the caller.
            CheckForColumnReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            // Success is simply this call returning; nothing is stored for later checks.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "F59904DB60264DA9A3902F605EBC2B74",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartDocumentationLicense()
        {
            // If the licence is missing, the exception comes back through this line to the caller.
            CheckForSmartDocumentationLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            // The null target matches the static method.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "DD54DFB925CE48EB9917FA248D5F653C",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForDynamicLegendLicense()
        {
            // As with the other wrappers, this has no catch, so the caller decides how a failure
            // is handled.
            CheckForDynamicLegendLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            // The result is known only by whether this call throws.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "F63E435986224FC69180FFF7C800AB56",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForFloorLicense()
        {
            // The plain Floor check is distinct from the FloorM, FloorC, FloorLt and FloorSip
            // checks further down, and passing it does not imply the others pass.
            CheckForFloorLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            // This first identifier belongs to the plain Floor feature only.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "F121DB7DD9A44BECA1DA2507FEA54E20",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForInsertElementsLicense()
        {
            // No state is kept between calls, so the check runs again every time this wrapper is
            // called.
            CheckForInsertElementsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            // This has the same argument layout as every other check in this class.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "0771AA7FF32B465D879F081A0C8DA399",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRasManagerLicense()
        {
            // Returns normally only if the inner check does.
            CheckForRasManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            // The empty argument array and the two trailing nulls stay the same for every feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "8500701D74E44D07A7DBCD23A8860F0F",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRoofLicense()
        {
            // The plain Roof check is separate from the RoofM, RoofMSandwichPanels and RoofSip
            // checks below.
            CheckForRoofLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            // This first identifier is used only by the plain Roof check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "64ECCA4F910F40AFB8E8281918BD3F00",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartConnectionsLicense()
        {
            // As with the other wrappers, a failure passes on to the caller as an exception.
            CheckForSmartConnectionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            // The call returns nothing, so there is no result to test after it.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "C06AC048CF624DB2A36C8B9B3FE0E5EA",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartDiffusersLicense()
        {
            // Callers wanting a bool wrap this in IsSpLicenceValid rather than catching exceptions
            // themselves.
            CheckForSmartDiffusersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            // Only the first string is specific to this feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "476D195FD232474D82521E798B05CB60",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartDimensionsLicense()
        {
            // The wrapper adds nothing to the inner check.
            CheckForSmartDimensionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            // A failed check throws out of here and through the public wrapper.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "5CDCA5E1B25A41759EBB5508B48788E3",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartFloorsLicense()
        {
            // The SmartFloors check is separate from the Floor family of checks.
            CheckForSmartFloorsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            // This first identifier differs from every Floor variant's identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "4B93F4084F43401F8E3CAD0EDCFE6F81",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartHangersLicense()
        {
            // The SmartHangers check and the MepHangersNew check further down are separate methods
            // with different identifiers.
            CheckForSmartHangersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            // This has the same call shape as its neighbours: static target, feature id, shared
            // id, no arguments.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "8CD06EB522B04138BF8B690D4E0467C0",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartSelectLicense()
        {
            // Any exception from the inner method is passed on unchanged.
            CheckForSmartSelectLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            // Nothing is returned from the protected call.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "618C1EA1FF45440AAA53058C9CE03733",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartSheetsLicense()
        {
            // Returns only if the inner check returns.
            CheckForSmartSheetsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            // The second identifier is the shared one.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "281AA9AAED5B40E7989495244412DB00",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartSprinklersLicense()
        {
            // Failure reaches the caller as an exception.
            CheckForSmartSprinklersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            // The empty argument array gives the protected method nothing to read.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "23C7315F54F1406F97A95D8A29F33AE6",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartViewsLicense()
        {
            // SmartViews and SmartviewsSip are checked separately; passing this check does not
            // cover the Sip variant.
            CheckForSmartViewsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            // This first identifier is used only for SmartViews.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "12CC56186182469FB5C64D21EB992879",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartWallsLicense()
        {
            // The wrapper passes through any licensing exception unchanged.
            CheckForSmartWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            // A licence passes when this call returns without throwing.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "AA81E51D48C54AD8A940B4EAE014F818",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSortCopeLicense()
        {
            // SortCope and SortMark are two separate checks.
            CheckForSortCopeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            // This has the same argument layout as every other feature check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "475801E99C1C488DBABB4E328E77F55C",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSortMarkLicense()
        {
            // Exceptions from the inner check are not handled here.
            CheckForSortMarkLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            // Only this first string is specific to the feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "D587AF08F1AA46F7B15B384E2FE87B24",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForUValueLicense()
        {
            // Returns normally when the licence check passes.
            CheckForUValueLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            // The null target is used because the called method is static.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "70E8BCE20F7C4C54AB1B1E155966E3B7",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWallLicense()
        {
            // The plain Wall check is separate from the WallM, WallLt, WallSip, WallOak and other
            // Wall variants below.
            CheckForWallLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            // This first identifier belongs to the plain Wall check only.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "E4B7714799D5486C8CA93A0BCC139034",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWallReinforcementLicense()
        {
            // Wall reinforcement is checked apart from the plain Wall feature.
            CheckForWallReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            // A failure comes out of this line as an exception.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "A64251423FB14E8FA8B1ECEDF58864F4",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRoofPanelLayoutLicense()
        {
            // The roof panel layout check is separate from the floor panel layout check above.
            CheckForRoofPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            // This has the same argument layout as the other checks.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "A97BF559C85A457DA2FD36F16B0EEAB8",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRHeatingLicense()
        {
            // The wrapper passes any exception straight through.
            CheckForRHeatingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            // The call's outcome is known only by whether it throws.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "E9D35D168C914F419C6AA7DC905ABB2E",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            // This check is separate from the earlier exporter check with a similar name; each has
            // its own first identifier.
            CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            // The first identifier here is different from that of the earlier similarly named
            // exporter.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "3BE28547904D49BF9DCD2CE3E42292A6",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRandekExporterLicense()
        {
            // This is checked apart from CheckForRandekCdt4ExporterLicense below.
            CheckForRandekExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            // Only the first string ties this call to its feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "FF2A5EF16B2C460595EC99F7927FC66A",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWeinmannBtlxExporterLicense()
        {
            // The exporter checks that follow each have their own pair of methods; passing one
            // does not cover another.
            CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            // This first identifier is specific to this exporter.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "337A38DC97074579B55DAF763E5DB56E",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWeinmannBtlExporterLicense()
        {
            // This is a separate check from the one above, despite the similar method name.
            CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            // The shared second identifier is the same as elsewhere in this class.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "B2EE07B9ED804F2FBDF0CA56B551E226",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            // The wrapper adds no handling of its own.
            CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            // A failed check throws from here.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "02DE61028DE045969577DA86A947F1B2",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWeinmannWupExporterLicense()
        {
            // This is checked separately from the Metal variant that follows.
            CheckForWeinmannWupExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            // The first identifier here is not shared with the Metal variant.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "5389FFAC2F814AF59ADBDF26DD89D8D4",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            // Any exception passes to the caller unchanged.
            CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            // This has the same call shape as its neighbours.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "449FC2CE88344383ABF8555E29E461A4",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRandekCdt4ExporterLicense()
        {
            // This is checked apart from the plain exporter check above with a similar name.
            CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            // Only this first string differs from the other checks.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "3093918E323E41D78BD2C350140993FC",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForEasyframeExporterLicense()
        {
            // This is separate from CheckForEasyframeEzxExporterLicense below.
            CheckForEasyframeExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            // Success means the call returned without throwing.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "667E5A0F7505402AB443D51D3382A2A1",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForEasyframeEzxExporterLicense()
        {
            // The wrapper forwards and adds no logic.
            CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            // This has its own first identifier, distinct from the exporter check above.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "DB93EF3CB0424E69A0F775171CBA4B1E",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSpidaSsfExporterLicense()
        {
            // Exceptions pass straight through to the caller.
            CheckForSpidaSsfExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            // There are no arguments and no return value to inspect.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "96F6B23325E945A793FA0560849A89B6",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForIn4HornetSawLicense()
        {
            // The wrapper adds nothing to the inner check.
            CheckForIn4HornetSawLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            // This is called with the same shared second identifier as every other check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "36953FCB3E4349B7A39C4F4758CC41B4",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForMitekEhxExporterLicense()
        {
            // A licensing failure escapes as an exception.
            CheckForMitekEhxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            // Only the first string is specific to this feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "DC32B7198E8745E78FB60FED637C2C10",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForPostBeamFramingLicense()
        {
            // Returns only if the inner check passes.
            CheckForPostBeamFramingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            // The null target is used because the called method is static.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "F20600A0AA434E18BCF0CBE19E6DFD01",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForCutOpeningFreeLicense()
        {
            // The Free cut-opening check does not run the Pro check, and the Pro check does not
            // run this one.
            CheckForCutOpeningFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            // This first identifier differs from the Pro feature's identifier.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "F0184F9F80A04348B39513108C5091F7",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForFloorMLicense()
        {
            // FloorM is one of several Floor variants, each with its own check.
            CheckForFloorMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            // This has the same argument layout as every other check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "E0B7CD638871405E9151463DEADA34ED",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForFloorCLicense()
        {
            // Any exception from the inner call reaches the caller.
            CheckForFloorCLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            // A licence passes when this returns normally.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "993B0B531CD4463D8F056DFE88AFB884",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForFloorLtLicense()
        {
            // The wrapper passes through any failure.
            CheckForFloorLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            // Only the first string names the feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "F3F66DE5144A4E6D872BA566454A31BD",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForFloorSipLicense()
        {
            // FloorSip is checked apart from the WallSip and RoofSip features.
            CheckForFloorSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            // A failure is thrown from this call.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "A055162052BD4BDB96D24AAAE1A91437",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRoofMLicense()
        {
            // RoofM and RoofMSandwichPanels are separate checks.
            CheckForRoofMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            // This first identifier is specific to RoofM.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "3C8F3004562048158C06C945385E0516",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRoofMSandwichPanelsLicense()
        {
            // Passing the RoofM check does not cover this one.
            CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            // This has the same call shape as the other checks.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "132836C268F34587B71166F92DD897D8",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRoofSipLicense()
        {
            // The wrapper adds no handling of its own.
            CheckForRoofSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            // Nothing is returned from this call.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "C39ED39B12014FE2BB7A46CFC3E26BB2",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartBrowserFreeLicense()
        {
            // This is one of four SmartBrowser variants, each checked by its own method.
            CheckForSmartBrowserFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            // This has a first identifier of its own, distinct from the plain SmartBrowser check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "8F9E1642279242D5A633B2DA4EA09408",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartBrowserPowerLicense()
        {
            // Passing the Free variant does not imply this one passes.
            CheckForSmartBrowserPowerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            // A failure comes back as an exception.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "D9D081DA4A7C4ADCA63D4674E85A800D",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartBrowserProLicense()
        {
            // The wrapper forwards and nothing more.
            CheckForSmartBrowserProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            // Only this first string distinguishes the variant.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "EE35F9B2C55740AF9022A4E743F13903",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartBrowserSimpleLicense()
        {
            // This is the last of the four SmartBrowser variants.
            CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            // This has the same argument layout as the other variants.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "9FAB5725B99643529FD778B061F3C26D",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForLibraryManagerLicense()
        {
            // Any exception is passed to the caller unchanged.
            CheckForLibraryManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            // Success means the call returns without throwing.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "046FFBE737A9485C851D6381B6EF6CFF",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForMepHangersNewLicense()
        {
            // This is separate from CheckForSmartHangersLicense above.
            CheckForMepHangersNewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            // This has its own first identifier, not shared with SmartHangers.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "A0D3A303362B4D6CA90741EA61320046",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartviewsSipLicense()
        {
            // Passing the SmartViews check does not cover this one.
            CheckForSmartviewsSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            // Only this first string is specific to the feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "71F88AC46FA94CCDBFDD9E175490FD24",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWallMLicense()
        {
            // WallM is one of several Wall variants; each is checked on its own.
            CheckForWallMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            // A failure is thrown from here.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "35F5D88F030B40C2A6805C5F0118D49D",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWallLtLicense()
        {
            // The wrapper adds nothing to the inner check.
            CheckForWallLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            // This has the same call shape as every other check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "CBA2DD67B9BD4EC690B114687FBE3D68",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWallMRockzeroLicense()
        {
            // This is checked apart from WallM itself.
            CheckForWallMRockzeroLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            // This has its own first identifier, distinct from WallM's.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "4A078B49F7934DA1AD02C15C731B726F",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWallMSandwichPanelsLicense()
        {
            // Exceptions pass straight to the caller.
            CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            // Nothing is returned from the protected call.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "CF8752447F0C40728DE879FEBDBDB933",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWallSipLicense()
        {
            // WallSip is separate from FloorSip and RoofSip.
            CheckForWallSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            // Only the first string ties this to its feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "5F6396E75A1E466B85FF9B75A3EF32C4",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWallOakLicense()
        {
            // Returns only if the inner check passes.
            CheckForWallOakLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            // The null target is used for the static method.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "BE99230E4C2445E2AD5B8AFFDED9551C",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWallMCurtainWallsLicense()
        {
            // This is separate from the other WallM variants.
            CheckForWallMCurtainWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            // This has the same argument layout as its neighbours.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "F5BE32FCC35E47038FC5BDF8E7A25CA7",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForWallMVentilatedLicense()
        {
            // The wrapper passes through any exception.
            CheckForWallMVentilatedLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            // A licence passes when this returns normally.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "3027C08D0F1E4819B01890B2F268ABD4",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForTrussRtLicense()
        {
            // TrussRt, TrussM and TrussLt are three independent checks.
            CheckForTrussRtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            // This first identifier is specific to TrussRt.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "33199C2F9CE14B67A00F9359C51C2225",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForTrussMLicense()
        {
            // Passing TrussRt does not cover this check.
            CheckForTrussMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            // A failure comes back as an exception.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "AE9AD4BCD5154F0D9EA8EC9874CE20CB",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForTrussLtLicense()
        {
            // The wrapper forwards with no handling.
            CheckForTrussLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            // Only this first string differs between the Truss variants.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "A38612E48E874265AD794423F5898B06",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRafterLicense()
        {
            // Rafter and RafterM are checked separately.
            CheckForRafterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            // This has the same call shape as the other checks.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "E57E100F233B4C16BF7344F72367651C",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForRafterMLicense()
        {
            // Passing the plain Rafter check does not imply this one passes.
            CheckForRafterMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            // This has its own first identifier, distinct from the plain Rafter check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "5E9452AE9D01438DBFAB130F85B0B42A",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartCodeLicense()
        {
            // Any exception passes to the caller.
            CheckForSmartCodeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            // Nothing is returned; success means no exception.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "BF4F38353A244C32BC9FF544A6EC0AB8",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartCoordinatesLicense()
        {
            // The wrapper adds nothing to the inner check.
            CheckForSmartCoordinatesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            // Only the first string is specific to this feature.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "55A5FA1128F14BAE8D725CD9DA72DD47",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartFilterLicense()
        {
            // A failure is thrown to the caller.
            CheckForSmartFilterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            // This has the same argument layout as every other check.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "3086018AC645467FB2478C73D9F1E8BA",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        public static void CheckForSmartReviewLicense()
        {
            // This is the last feature check; the wrappers that follow are what callers normally
            // run checks through.
            CheckForSmartReviewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            // As everywhere above, a missing licence is signalled by an exception from this call.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((Object)null, "12EF94D37CBC4BD185A32C43193E740E",
                "83185385F7424068B7A62D77559C7581", new Object[]{}, null, null);
        }

        /// <summary>
        /// Runs a tool and reports nothing back to the caller. The delegate is where the tool
        /// starts, and any licence check it makes is expected to throw on failure; this method
        /// turns that throw into a message box.
        /// </summary>
        public static void LaunchProtectedTool(Action startMethod)
        {
            // Both catch blocks belong to this try, so exceptions from VerifyStores and from the
            // tool are all handled inside this method.
            try
            {
                // A null delegate returns quietly, with no message and without touching the
                // stores.
                if (startMethod == null)
                    return;

                // The stores are prepared before the delegate runs. This way, the licence check
                // inside the tool finds them ready on its first use.
                VerifyStores();
                // The tool runs only after the store setup has returned. A licensing exception
                // thrown from inside the tool is caught by the first handler below.
                startMethod();
            }
            catch (Exception ex) when (ex is NotLicensedException || ex is LicenseProxyException)
            {
                // Licensing failures are shown as one fixed, user-facing message instead of an
                // error report. The user then sees an exclamation dialog and the exception goes no
                // further.
                MessageBoxUtilities.ShowMessage(
                    "You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Exclamation, true, false);
            }
            catch (Exception e)
            {
                // Any other exception from the store setup or the tool itself goes to the general
                // exception handler. It is not rethrown, so the caller never sees it.
                ExceptionHandler.Show(e);
            }
        }

        /// <summary>
        /// Same flow as LaunchProtectedTool, but the caller learns the outcome. True means the
        /// delegate finished without throwing. False means the delegate was null, a licence was
        /// missing, or some other exception was handled.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            // This is the same try as in LaunchProtectedTool, with a bool result added on each
            // path.
            try
            {
                // A null delegate gives false with no message and without preparing the stores.
                if (startMethod == null)
                    return false;

                // VerifyStores swallows its own errors, so this line never decides the result by
                // itself.
                VerifyStores();
                // The bool the delegate returns is not read. Only the absence of an exception
                // makes this method return true.
                startMethod();
                // For example, a delegate that returns false without throwing still makes this
                // method return true.
                return true;
            }
            catch (Exception ex) when (ex is NotLicensedException || ex is LicenseProxyException)
            {
                // This shows the same message and dialog settings as LaunchProtectedTool, then
                // falls through to the final return false.
                MessageBoxUtilities.ShowMessage(
                    "You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Exclamation, true, false);
            }
            catch (Exception e)
            {
                // A non-licensing exception is reported but not rethrown, unlike in
                // IsSpLicenceValid.
                ExceptionHandler.Show(e);
            }

            // Reached after either catch block, so both a licensing failure and an unexpected
            // error report false.
            return false;
        }

        /// <summary>
        /// Runs one of the feature checks and reports whether it passed. It returns false for a
        /// null delegate or a licensing failure, after showing the same message as the launch
        /// wrappers. Unlike the launch wrappers, it has no general catch, so any other exception
        /// from the check goes on to the caller.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            // Only licensing exceptions are caught here. VerifyStores swallows its own errors, so
            // any other exception that escapes comes from checkLicence.
            try
            {
                // A null check counts as not licensed, but no message is shown for it.
                if (checkLicence == null)
                    return false;

                // The stores are set up here too, so this check can be called on its own, before
                // any tool has been launched.
                VerifyStores();
                // This is meant to receive one of the checks above, for example
                // IsSpLicenceValid(Licenses.CheckForRoofLicense). A NotLicensedException from it
                // lands in the catch below.
                checkLicence();
                // True only when the check returned without throwing.
                return true;
            }
            catch (Exception ex) when (ex is NotLicensedException || ex is LicenseProxyException)
            {
                // After the message, control leaves the catch and reaches the final return false.
                MessageBoxUtilities.ShowMessage(
                    "You don't have a license for this feature. Please check your Licensing Status.",
                    MessageBoxIcon.Exclamation, true, false);
            }

            // This is reached only after a licensing exception was caught and the message shown.
            return false;
        }

        /// <summary>
        /// Prepares the licence stores before a feature check runs. Every exception is swallowed
        /// here, so a store problem never stops the launch by itself. Whether the tool may run is
        /// decided only by the check that follows.
        /// </summary>
        private static void VerifyStores()
        {
            // The empty catch covers both calls, so if store initialisation throws, Acquire is
            // skipped for that run and nothing is reported.
            try
            {
                // Store initialisation comes before the acquire call, so that Acquire works
                // against stores that are already set up.
                SpAgent.Configuration.VerifyStoresInitialized();
                // The selector ignores its argument and always returns an empty array, so this
                // call names no distributed licences of its own.
                SpAgent.Distributed.Acquire(s => Array.Empty<string>());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes a feature name rather than an identifier. The body is empty, so calling it has no
        /// effect and throws nothing.
        /// </summary>
        private static void CheckForLicenseWithProxy(string featureName)
        {
        }

        /// <summary>
        /// Private, so only code in this class can create it. The launch wrappers still treat it
        /// like NotLicensedException, showing the same licence message.
        /// </summary>
        private class LicenseProxyException : Exception
        {
        }
    }
}
