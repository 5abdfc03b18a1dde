/*
 * Builds the captions, tree icons, preview image names and visibility flags for the framing
 * settings tree, one TreeNodeInfoVM per section, and pushes them onto the live tree tabs matched
 * by tag. The constructors start from wall defaults and read global state. The host constructor
 * and the static factories then layer floor, roof, log, nailer, siding, vertical siding or batten
 * overrides; later factories call earlier ones and overwrite only some properties. SetTo passes
 * node references between instances or onto tabs, so nodes are shared rather than copied.
 * GetPreviewImage and SetTabNames turn the instance's configuration type and host into preview
 * names and rule captions.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses;
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.FramingSettings;
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using BelleNia.Revit.FramingExtensions4D.Classes.Mark;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;
using BelleNia.Revit.FramingExtensions4D.Forms.RP;
using BelleNia.Wpf.Extensions.ObservableCollections;

namespace BelleNia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Each property holds one node object. Its setter swaps the object itself rather than copying
    /// values into it, which is how SetTo makes two instances share the same nodes. Editing a node
    /// returned by a getter therefore changes it for every instance that holds that node.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Host type read by GetPreviewImage, where only the Wood configuration consults it. SetTo
        /// also copies it onto a target instance.
        /// </summary>
        public FrameHostType Ft
        {
            get { return _ft; }
            set { _ft = value; }
        }

        /// <summary>
        /// A default-constructed instance reports FloorFrame even though its nodes carry the wall
        /// icons from the field initialisers. If its Ct is later set to Wood, GetPreviewImage adds
        /// the "Floor" prefix. For example, TopStud then gives "FloorWallFraming_Top_Plate" instead
        /// of "WallFraming_Top_Plate".
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;


        /// <summary>
        /// Neither the parameterless constructor nor the host constructor for WallFrame assigns
        /// this. It keeps the enum's default value until a factory or SetTo sets it. It selects the
        /// GetPreviewImage prefix and is passed to GetTabName for every rule that SetTabNames
        /// renames.
        /// </summary>
        private DefaultConfig.Config.ConfigurationType ct;

        public DefaultConfig.Config.ConfigurationType Ct
        {
            get { return ct; }
            set { ct = value; }
        }

        /// <summary>
        /// Assigning a new node here changes which object this instance and any later SetTo hand
        /// on. It does not touch instances that already received the previous node.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings; }
            set { _commonSettings = value; }
        }


        /// <summary>
        /// Field initialisers run before any constructor body, so each new instance starts with its
        /// own node objects pointing at the root Tree icon folder. The caption lookup runs once per
        /// instance, at construction, and is not repeated when the node is later shared.
        /// </summary>
        TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");

        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming; }
            set { _wallFraming = value; }
        }


        /// <summary>
        /// The literal "Wall Framing" caption never reaches the tree as is. Every constructor path
        /// runs the parameterless constructor, which always overwrites DisplayName. The icon stays
        /// the shared common settings image until a factory replaces it.
        /// </summary>
        TreeNodeInfoVM _wallFraming =
            new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming",
                "OpeningFrame");

        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming; }
            set { _windowFraming = value; }
        }


        /// <summary>
        /// Floor, roof and the floor/roof siding branch set this node visible. The log and nailer
        /// layouts leave its visibility as the node was created.
        /// </summary>
        TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming",
            "OpeningFrame");

        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming; }
            set { _doorFraming = value; }
        }


        /// <summary>
        /// Floor, roof and the floor/roof siding branch hide this node. The log and nailer layouts
        /// leave its visibility as the node was created.
        /// </summary>
        TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");

        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming; }
            set { _openingFraming = value; }
        }


        /// <summary>
        /// The opening node's preview is what GetPreviewImage returns when its switch throws. The
        /// "OpeningFraming" tag shares the window preview names there.
        /// </summary>
        TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");

        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection; }
            set { _lConnection = value; }
        }

        /// <summary>
        /// The parameterless constructor looks up this same caption key again. Changing the key
        /// here alone would therefore not change the displayed text.
        /// </summary>
        TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");

        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection; }
            set { _tConnection = value; }
        }

        /// <summary>
        /// Hidden by floor and roof layouts and by the floor/roof siding and batten branches. It is
        /// shown on log walls, siding walls and nailers.
        /// </summary>
        TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");

        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection; }
            set { _fConnection = value; }
        }

        /// <summary>
        /// The key here differs from the one the parameterless constructor assigns
        /// ("globalCaptionFConnection"). The constructor runs afterwards, so this caption is always
        /// replaced.
        /// </summary>
        TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");

        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection; }
            set { _vConnection = value; }
        }

        /// <summary>
        /// Floor and roof layouts hide this node, while log walls show it. Siding and batten walls
        /// inherit that visibility, and floor/roof siding hides it again.
        /// </summary>
        TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");

        public TreeNodeInfoVM Ridge
        {
            get { return _ridge; }
            set { _ridge = value; }
        }

        /// <summary>
        /// Floor and roof set this node visible with a floor caption, and the log layout hides it.
        /// Siding and batten make it depend on IsConcreteVisible.
        /// </summary>
        TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");

        public TreeNodeInfoVM Nogging
        {
            get { return _nogging; }
            set { _nogging = value; }
        }

        /// <summary>
        /// Both nogging nodes start with the same root Noging.png icon. The host constructor may
        /// later swap them to Bridging.png for steel, or to the host folder for floors and roofs.
        /// </summary>
        TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");

        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2; }
            set { _nogging2 = value; }
        }

        /// <summary>
        /// The host constructor sets this node's preview to "Bridging" after the floor or roof
        /// factory has run. Through that path, a prefixed value from GetFloorInfo or GetRoofInfo
        /// does not survive. GetLogInfo later replaces it, while GetNailerInfo keeps it.
        /// </summary>
        TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");

        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging; }
            set { _verticalNogging = value; }
        }

        /// <summary>
        /// Floor and roof factories prefix this node's preview and give it the ContinuousNoging
        /// icon. The siding and batten layouts rename it to their own vertical captions.
        /// </summary>
        TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging",
            "SecondaryNoggingNotAlternating");


        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings; }
            set { _cutOpenings = value; }
        }

        /// <summary>
        /// This node takes a tab caption key rather than a global caption key. The floor and roof
        /// factories switch it to the floor variant of the same key.
        /// </summary>
        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");


        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements; }
            set { _horAdditionalElements = value; }
        }

        /// <summary>
        /// Log, nailer and all siding-based layouts set this node visible. SetTabNames never
        /// renames rules inside a tab tagged "HorAdditionalElements".
        /// </summary>
        TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");

        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements; }
            set { _vertHolesElements = value; }
        }

        /// <summary>
        /// The stud-details node below reuses this vertical-holes icon. It keeps it until a floor
        /// or roof factory gives it the details-on-horizontal icon.
        /// </summary>
        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");

        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud; }
            set { _detailsOnStud = value; }
        }

        /// <summary>
        /// Log, nailer, siding and batten layouts all hide this node. Its tab is also skipped by
        /// SetTabNames.
        /// </summary>
        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements; }
            set { _detailsOnHorElements = value; }
        }

        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");

        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements; }
            set { _verAdditionalElements = value; }
        }

        /// <summary>
        /// Floor and roof factories assign this same caption key again. The visible text therefore
        /// changes only if both places change.
        /// </summary>
        TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");

        public TreeNodeInfoVM Brace
        {
            get { return _brace; }
            set { _brace = value; }
        }

        /// <summary>
        /// Log and nailer layouts hide bracing. Siding-based layouts show it whenever
        /// IsConcreteVisible returns true.
        /// </summary>
        TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"),
            "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");

        /// <summary>
        /// Builds the default captions and icons from global state. Every factory below starts from
        /// a fresh instance, so a change to the host or tool state is picked up the next time a
        /// factory runs.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption combines the current host name with the framing caption. For roofs it is
            // then replaced by a dedicated caption.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            // IsRoof reads the global host state, not the ft passed to the other constructor. A
            // floor instance built while the global host is a roof therefore still gets the roof
            // caption.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }

            // Of these four, only the free-end caption differs from the key used by the field
            // initialiser. The other three repeat the same lookups.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        /// <summary>
        /// Runs the default constructor first. The host factory then copies its node objects into
        /// this instance through SetTo. The nodes are shared by reference, so the factory instance
        /// and this one point at the same TreeNodeInfoVM objects.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Ft is set before the host factory runs, and SetTo then overwrites it with the
            // factory's value. Any ft other than WallFrame and RoofFrame therefore ends with Ft
            // equal to FloorFrame. The nogging folder below is still built from the ft argument.
            Ft = ft;
            // Wall hosts keep the defaults that the field initialisers and the default constructor
            // already set.
            if (ft == FrameHostType.WallFrame)
            {
            }
            else if (ft == FrameHostType.RoofFrame)
            {
                // GetRoofInfo builds its own instance through the parameterless constructor, so
                // there is no recursion into this overload. After SetTo, this instance also has Ct
                // = Wood. The node objects created by its own field initialisers are no longer
                // referenced by it.
                GetRoofInfo().SetTo(this);
            }
            else
            {
                // Every host that is neither wall nor roof receives the floor layout here, with
                // the FloorFrame icon folder and the "Floor" preview prefix.
                GetFloorInfo().SetTo(this);
            }


            // The steel images are applied after the host factory, so they overwrite its nogging
            // icons. For floors and roofs, the host-folder assignment below replaces the
            // ResourceImage values again, so only the TAG and preview changes survive there.
            if (mt == StructuralMaterialType.Steel)
            {
                // After SetTo, _nogging refers to the node copied in from the factory. On floors
                // and roofs these edits therefore land on that shared node object.
                _nogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";

                // Only the first nogging's preview is set inside the steel branch. The second
                // nogging's preview is handled just below for every material.
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }

            // This assignment is outside the steel branch, so the second nogging preview is
            // "Bridging" for every material and host.
            _nogging2.PreviewResourceImage = "Bridging";

            // The folder name comes from the enum text. FloorFrame gives
            // "...\Tree\FloorFrame\Noging.png", so each non-wall enum member needs a matching
            // image folder.
            if (ft != FrameHostType.WallFrame)
            {
                // ToString yields the enum member's name. For example, RoofFrame gives the
                // "RoofFrame" folder, which is the same folder the roof factory uses for its other
                // icons.
                string ftName = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftName + "\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftName + "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Floor layout for wood. It swaps every icon to the FloorFrame folder, renames the detail
        /// and hole tabs to their floor captions, hides the door, L, T and V nodes, and prefixes
        /// the preview names with "Floor".
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Uses the parameterless constructor. This path reads GLOBAL_STATE for the wall
            // caption but skips the host and steel handling of the other constructor.
            TreeNodesInfoVM nodesVM = new TreeNodesInfoVM();
            // With Ct = Wood, this FloorFrame host makes GetPreviewImage choose the "Floor" prefix
            // for stud previews.
            nodesVM.Ft = FrameHostType.FloorFrame;
            nodesVM.Ct = DefaultConfig.Config.ConfigurationType.Wood;
            // Every icon below comes from the FloorFrame folder. Mostly the file names match the
            // wall defaults, but the second and vertical noggings use ContinuousNoging.png and
            // both detail nodes use DetailsOnHorizontal.png.
            nodesVM.CommonSettings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";

            nodesVM.WallFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";

            nodesVM.WindowFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";

            nodesVM.DoorFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";

            nodesVM.OpeningFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";

            nodesVM.LConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";

            nodesVM.TConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";

            nodesVM.FConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";

            nodesVM.VConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";

            nodesVM.Ridge.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";

            nodesVM.Nogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";

            nodesVM.Nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";

            nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";

            nodesVM.Brace.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";

            nodesVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            nodesVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";

            nodesVM.CutOpenings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            nodesVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            nodesVM.DetailsOnStud.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            nodesVM.VertHolesElements.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";


            // Preview Image
            nodesVM.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            // The detail and service-hole nodes take floor-specific keys. The additional-stud
            // caption is reassigned with the key it already had.
            nodesVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            nodesVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            nodesVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            nodesVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            nodesVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            // Visibility
            nodesVM.WindowFraming.IsVisible = true;
            // Window and ridge are shown explicitly. FConnection and the other nodes not named
            // here keep the visibility their node objects were created with.
            nodesVM.DoorFraming.IsVisible = false;
            nodesVM.Ridge.IsVisible = true;
            nodesVM.LConnection.IsVisible = false;
            nodesVM.TConnection.IsVisible = false;
            nodesVM.VConnection.IsVisible = false;

            nodesVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            string prefix = "Floor";

            // Prefixes whatever preview name the node already holds. A node holding "OpeningFrame"
            // becomes "FloorOpeningFrame". Calling this twice on the same instance would give
            // "FloorFloor...".
            nodesVM.WallFraming.PreviewResourceImage = prefix + nodesVM.WallFraming.PreviewResourceImage;
            nodesVM.WindowFraming.PreviewResourceImage = prefix + nodesVM.WindowFraming.PreviewResourceImage;
            nodesVM.DoorFraming.PreviewResourceImage = prefix + nodesVM.DoorFraming.PreviewResourceImage;
            nodesVM.OpeningFraming.PreviewResourceImage = prefix + nodesVM.OpeningFraming.PreviewResourceImage;
            nodesVM.LConnection.PreviewResourceImage = prefix + nodesVM.LConnection.PreviewResourceImage;
            nodesVM.TConnection.PreviewResourceImage = prefix + nodesVM.TConnection.PreviewResourceImage;
            nodesVM.FConnection.PreviewResourceImage = prefix + nodesVM.FConnection.PreviewResourceImage;
            nodesVM.VConnection.PreviewResourceImage = prefix + nodesVM.VConnection.PreviewResourceImage;
            nodesVM.Ridge.PreviewResourceImage = prefix + nodesVM.Ridge.PreviewResourceImage;
            nodesVM.Nogging.PreviewResourceImage = prefix + nodesVM.Nogging.PreviewResourceImage;
            // When this factory runs through the host constructor, this prefixed value is replaced
            // by "Bridging" once SetTo has copied the node.
            nodesVM.Nogging2.PreviewResourceImage = prefix + nodesVM.Nogging2.PreviewResourceImage;
            nodesVM.VerticalNogging.PreviewResourceImage = prefix + nodesVM.VerticalNogging.PreviewResourceImage;
            // Brace keeps its unprefixed preview, so the same bracing preview is shown for every
            // host.
            nodesVM.Brace.PreviewResourceImage = nodesVM.Brace.PreviewResourceImage;
            // Within this class, only the host constructor calls this factory. It passes the
            // result to SetTo, so the returned nodes become the constructed instance's nodes.
            return nodesVM;
        }

        /// <summary>
        /// Mirrors GetFloorInfo with the RoofFrame folder and the "Roof" prefix. The captions
        /// deliberately reuse the floor resource keys.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM nodesVM = new TreeNodesInfoVM();
            // SetTo copies this RoofFrame value into the host constructor's Ft. It has no effect
            // on GetPreviewImage prefixes beyond marking the host as non-wall.
            nodesVM.Ft = FrameHostType.RoofFrame;
            nodesVM.Ct = DefaultConfig.Config.ConfigurationType.Wood;
            // Icons use the RoofFrame folder with the same file names that the floor layout uses
            // from FloorFrame.
            nodesVM.CommonSettings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";

            nodesVM.WallFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";

            nodesVM.WindowFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";

            nodesVM.DoorFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";

            nodesVM.OpeningFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";

            nodesVM.LConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";

            nodesVM.TConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";

            nodesVM.FConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";

            nodesVM.VConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";

            nodesVM.Ridge.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";

            nodesVM.Nogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";

            nodesVM.Nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";

            nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";

            nodesVM.Brace.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";

            nodesVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            nodesVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";

            nodesVM.CutOpenings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            nodesVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            nodesVM.DetailsOnStud.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            nodesVM.VertHolesElements.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";


            // Preview Image
            nodesVM.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            nodesVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            nodesVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            nodesVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            nodesVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            nodesVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            // Visibility
            nodesVM.WindowFraming.IsVisible = true;
            // Visibility is set exactly as in the floor layout: window and ridge shown; door and
            // the L, T and V connections hidden.
            nodesVM.DoorFraming.IsVisible = false;
            nodesVM.Ridge.IsVisible = true;
            nodesVM.LConnection.IsVisible = false;
            nodesVM.TConnection.IsVisible = false;
            nodesVM.VConnection.IsVisible = false;

            nodesVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // With this prefix, "OpeningFrame" becomes "RoofOpeningFrame". GetPreviewImage,
            // however, maps non-wall wood to the "Floor" prefix, so the names it builds per stud
            // type do not carry "Roof".
            string prefix = "Roof";

            nodesVM.WallFraming.PreviewResourceImage = prefix + nodesVM.WallFraming.PreviewResourceImage;
            nodesVM.WindowFraming.PreviewResourceImage = prefix + nodesVM.WindowFraming.PreviewResourceImage;
            nodesVM.DoorFraming.PreviewResourceImage = prefix + nodesVM.DoorFraming.PreviewResourceImage;
            nodesVM.OpeningFraming.PreviewResourceImage = prefix + nodesVM.OpeningFraming.PreviewResourceImage;
            nodesVM.LConnection.PreviewResourceImage = prefix + nodesVM.LConnection.PreviewResourceImage;
            nodesVM.TConnection.PreviewResourceImage = prefix + nodesVM.TConnection.PreviewResourceImage;
            nodesVM.FConnection.PreviewResourceImage = prefix + nodesVM.FConnection.PreviewResourceImage;
            nodesVM.VConnection.PreviewResourceImage = prefix + nodesVM.VConnection.PreviewResourceImage;
            nodesVM.Ridge.PreviewResourceImage = prefix + nodesVM.Ridge.PreviewResourceImage;
            nodesVM.Nogging.PreviewResourceImage = prefix + nodesVM.Nogging.PreviewResourceImage;
            nodesVM.Nogging2.PreviewResourceImage = prefix + nodesVM.Nogging2.PreviewResourceImage;
            nodesVM.VerticalNogging.PreviewResourceImage = prefix + nodesVM.VerticalNogging.PreviewResourceImage;
            nodesVM.Brace.PreviewResourceImage = nodesVM.Brace.PreviewResourceImage;
            return nodesVM;
        }

        /// <summary>
        /// Always starts from the wall layout whatever ft is given. Siding, vertical siding and
        /// batten all build on this result, so changes here cascade into them unless they override
        /// the same property.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Passing WallFrame skips the floor and roof factories and the host-folder nogging
            // icons in the constructor.
            TreeNodesInfoVM nodesVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Assigning WoodLog makes GetPreviewImage use the "Log" prefix. The host constructor
            // left Ct unset for WallFrame, so this is the first value it gets. GetSidingInfo,
            // GetVerticalSidingInfo and GetBattenInfo replace it after calling here.
            nodesVM.Ct = DefaultConfig.Config.ConfigurationType.WoodLog;

            // Log icons mirror the wall default file names inside the Log folder.
            nodesVM.CommonSettings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            nodesVM.CommonSettings.PreviewResourceImage = "LogWallFrame";


            nodesVM.WallFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";

            nodesVM.WindowFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // The window, opening and nogging nodes share the single "LogOpeningFrame" preview.
            // GetPreviewImage's window default branch therefore falls back to it for stud types
            // without an image of their own.
            nodesVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";

            nodesVM.DoorFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            nodesVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";

            nodesVM.OpeningFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            nodesVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

            nodesVM.LConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";

            nodesVM.TConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";

            nodesVM.FConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";

            nodesVM.VConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";

            nodesVM.Ridge.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";

            // These nogging previews replace the "Bridging" value the host constructor gave the
            // second nogging.
            nodesVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            nodesVM.Nogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";


            nodesVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            nodesVM.Nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";

            nodesVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            // The vertical nogging keeps SecondaryNoging.png, as in the wall default, now taken
            // from the Log folder.
            nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";

            // This caption is a literal rather than a localised string. GetSidingInfo and
            // GetBattenInfo replace it.
            nodesVM.Nogging.DisplayName = "Wood Log";

            // The bracing icon is assigned even though the node is hidden a few lines below. A
            // later layout that shows bracing would display this icon.
            nodesVM.Brace.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";

            // Log walls show all four connection types and the additional elements. They hide
            // bracing, ridge, cut openings, details and vertical holes.
            nodesVM.Brace.IsVisible = false;
            nodesVM.Ridge.IsVisible = false;
            nodesVM.LConnection.IsVisible = true;
            nodesVM.TConnection.IsVisible = true;
            nodesVM.VConnection.IsVisible = true;
            nodesVM.FConnection.IsVisible = true;
            nodesVM.CutOpenings.IsVisible = false;
            nodesVM.HorAdditionalElements.IsVisible = true;
            nodesVM.DetailsOnStud.IsVisible = false;

            nodesVM.VerAdditionalElements.IsVisible = true;
            nodesVM.VertHolesElements.IsVisible = false;
            nodesVM.DetailsOnHorElements.IsVisible = false;

            // This overrides the "LogOpeningFrame" preview set for the door a few lines above.
            // Only this later value is kept.
            nodesVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            // All four connection nodes share the log opening preview. GetPreviewImage's default
            // branch returns the prefixed "LogOpeningFrame" for connection stud types.
            nodesVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
            nodesVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
            nodesVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
            nodesVM.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // This replaces the Log\Noging.png icon set earlier for the second nogging with the
            // shared root icon. The last assignment wins.
            nodesVM.Nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            // The siding-based factories start from this instance and change it in place.
            return nodesVM;
        }

        /// <summary>
        /// Nailer layout on a wall base. The configuration type is taken from the caller rather
        /// than fixed, so IsHorizontalNoggingVisible receives it.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, DefaultConfig.Config.ConfigurationType cf)
        {
            // Starting from WallFrame gives the wall defaults plus the constructor's "Bridging"
            // preview on the second nogging. This method does not replace that preview.
            TreeNodesInfoVM nodesVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // GetPreviewImage's prefix follows cf here. WoodLog gives "Log", while Wood gives none
            // because Ft stays WallFrame.
            nodesVM.Ct = cf;

            // Icons move to the Nail folder, using the wall default file names.
            nodesVM.CommonSettings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            nodesVM.CommonSettings.PreviewResourceImage = "NailerWallFrame";

            nodesVM.WallFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";

            nodesVM.WindowFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";

            nodesVM.DoorFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";

            nodesVM.OpeningFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";

            nodesVM.LConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";

            nodesVM.TConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";

            nodesVM.FConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";

            nodesVM.VConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";

            nodesVM.Ridge.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";

            nodesVM.Nogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";

            // Both nogging nodes show the same Nail\Noging.png icon.
            nodesVM.Nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";

            nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";

            nodesVM.Brace.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";


            // Bracing, stud details, cut openings, vertical holes and horizontal details end up
            // hidden. The L, F and V connections keep the visibility of the wall defaults.
            nodesVM.Brace.IsVisible = false;
            // Visibility depends only on the concrete-tool state; see IsConcreteVisible.
            nodesVM.Nogging.IsVisible = IsHorizontalNoggingVisible(nodesVM.Ct);
            // The second nogging is shown regardless of the concrete tool, unlike the first.
            nodesVM.Nogging2.IsVisible = true;
            nodesVM.TConnection.IsVisible = false;
            nodesVM.DetailsOnStud.IsVisible = false;

            nodesVM.CutOpenings.IsVisible = false;
            nodesVM.HorAdditionalElements.IsVisible = true;
            nodesVM.VerAdditionalElements.IsVisible = true;
            nodesVM.VertHolesElements.IsVisible = false;
            nodesVM.DetailsOnHorElements.IsVisible = false;
            // This later assignment wins over the false set above, so the T connection ends up
            // visible for nailers.
            nodesVM.TConnection.IsVisible = true;

            return nodesVM;
        }

        /// <summary>
        /// Applies the vertical siding overrides on top of the siding layout, which itself builds
        /// on the log layout. Order matters because each layer overwrites only some properties.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // The chain is log, then siding, then these overrides. For floor and roof hosts, the
            // flooring icons and previews set by GetSidingInfo remain unless replaced below.
            TreeNodesInfoVM nodesVM = GetSidingInfo(ft);
            // VerticalSiding gives GetPreviewImage its own "VerticalSiding" prefix, instead of the
            // "Log" prefix used for plain siding.
            nodesVM.Ct = DefaultConfig.Config.ConfigurationType.VerticalSiding;

            // This also replaces the "FlooringWallFrame" preview. Floor and roof hosts therefore
            // show the vertical-siding preview for common settings.
            nodesVM.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            // Window framing and the V connection are not touched, so they keep the
            // "LogOpeningFrame" previews left by the siding and log layouts.
            nodesVM.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodesVM.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodesVM.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodesVM.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";


            // GetPreviewImage returns this value for door stud types that have no case of their
            // own.
            nodesVM.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            // This replaces the icon that GetSidingInfo chose, including the flooring icon used
            // for floor and roof hosts.
            nodesVM.Nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            // Both horizontal nogging previews return to the log preview. This replaces the
            // "NoggingNotAlternating" value that siding gives the second nogging on walls.
            nodesVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            nodesVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";

            nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";

            // Only this second VerticalNogging icon is kept; the one assigned just before is
            // overwritten.
            nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            // The common settings node reuses the vertical nogging icon in this variant.
            nodesVM.CommonSettings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // Visibility is not touched here, so it is exactly what the siding layout produced.
            return nodesVM;
        }

        /// <summary>
        /// Siding layout built on the log layout. Floor and roof hosts switch to the
        /// "&lt;Floor|Roof&gt;_Flooring" icon folders and flooring captions. Wall hosts keep log
        /// previews and use the VerticalSiding icons.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // The log layout supplies every value this method leaves alone. That includes the
            // "LogOpeningFrame" connection previews on floor and roof hosts.
            TreeNodesInfoVM nodesVM = GetLogInfo(ft);
            // This Ct is the value the visibility helpers below receive. GetVerticalSidingInfo and
            // GetBattenInfo replace it afterwards.
            nodesVM.Ct = DefaultConfig.Config.ConfigurationType.Siding;

            // Floor and roof hosts replace this preview with "FlooringWallFrame" in the branch
            // below.
            nodesVM.CommonSettings.PreviewResourceImage = "SidingWallFrame";

            // Both captions are set before the branch. Floor and roof hosts replace them with
            // localised flooring captions.
            nodesVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            nodesVM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");

            // Any host other than WallFrame is treated as a floor unless it is RoofFrame. For
            // example, RoofFrame gives "...\Tree\Roof_Flooring\Common_Settings.png".
            if (ft != FrameHostType.WallFrame)
            {
                string fn = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    fn = "Roof";
                }

                nodesVM.CommonSettings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\Common_Settings.png";
                // This preview is assigned again further down in the same branch with the same
                // value.
                nodesVM.CommonSettings.PreviewResourceImage = "FlooringWallFrame";


                // Within this branch each icon path is the root Tree folder plus fn, "_Flooring\"
                // and a file name. For example, a floor host gives
                // "Floor_Flooring\Wall_Framing.png".
                nodesVM.WallFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\Wall_Framing.png";

                nodesVM.WindowFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\Window_Framing.png";
                nodesVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";

                nodesVM.DoorFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\Door_Framing.png";
                nodesVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";

                nodesVM.OpeningFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\Opening_Framing.png";
                nodesVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

                nodesVM.LConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\L_Connections.png";

                nodesVM.TConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\T_Connections.png";

                nodesVM.FConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\Free_End_Connection.png";

                nodesVM.VConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\V_Connections.png";

                nodesVM.Ridge.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\Ridge.png";

                nodesVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes use the flooring folder's Common_Settings.png, the
                // same file as the common settings node.
                nodesVM.Nogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\Common_Settings.png";


                nodesVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                nodesVM.Nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\Common_Settings.png";


                nodesVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                // The longitudinal flooring node gets its own FLFlooring.png icon from the
                // flooring folder.
                nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\FLFlooring.png";


                // Only the second nogging gets this literal caption. The first nogging and the
                // vertical node receive localised flooring captions further down.
                nodesVM.Nogging2.DisplayName = "Flooring";

                nodesVM.Brace.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Flooring\\Bracing.png";

                nodesVM.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // Wall framing, window framing, the F connection and both nogging variants for
                // flooring are shown. Door and the L, V and T connections are hidden.
                nodesVM.WallFraming.IsVisible = true;
                nodesVM.WindowFraming.IsVisible = true;
                nodesVM.DoorFraming.IsVisible = false;

                nodesVM.LConnection.IsVisible = false;
                nodesVM.FConnection.IsVisible = true;

                // The shared tail recomputes ridge visibility from the same inputs, so this value
                // is the one that remains.
                nodesVM.Ridge.IsVisible = IsRidgeVisible(nodesVM.Ct);
                nodesVM.VConnection.IsVisible = false;
                nodesVM.TConnection.IsVisible = false;
                nodesVM.Nogging2.IsVisible = true;
                // The shared tail sets Brace.IsVisible from IsBraceVisible afterwards. On floors
                // and roofs, bracing therefore ends up shown whenever IsConcreteVisible returns
                // true, despite this false.
                nodesVM.Brace.IsVisible = false;
                nodesVM.VerticalNogging.IsVisible = true;
                nodesVM.Nogging.IsVisible = IsHorizontalNoggingVisible(nodesVM.Ct);

                // These localised flooring captions replace the siding captions set before the
                // branch.
                nodesVM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                nodesVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");

                // The additional-element and cut-opening icons come from the plain host folders
                // ("FloorFrame" or "RoofFrame"), not from the flooring folders.
                nodesVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "Frame\\AddVer.png";
                nodesVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "Frame\\AddHor.png";


                nodesVM.CutOpenings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "Frame\\CutOpenings.png";
            }
            else
            {
                // On walls the vertical nogging gets the vertical siding preview. Its icon is
                // assigned twice in this branch, and only the VerticalNoging.png value below is
                // kept.
                nodesVM.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";

                // On walls the second nogging gets the "NoggingNotAlternating" preview.
                // GetBattenInfo later overwrites it with its own preview.
                nodesVM.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                nodesVM.Nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                // These door and connection previews repeat the values GetLogInfo already set.
                nodesVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                nodesVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
                nodesVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
                nodesVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
                nodesVM.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // L, F and T connections are shown. V connection visibility is not set here, so it
                // stays visible from the log layout.
                nodesVM.LConnection.IsVisible = true;
                nodesVM.FConnection.IsVisible = true;
                nodesVM.Ridge.IsVisible = IsRidgeVisible(nodesVM.Ct);

                nodesVM.TConnection.IsVisible = true;
            }

            // These settings apply to both branches and run after them. The ridge visibility is
            // therefore recomputed here regardless of what either branch set.
            nodesVM.CutOpenings.IsVisible = true;
            nodesVM.Ridge.IsVisible = IsRidgeVisible(nodesVM.Ct);

            nodesVM.HorAdditionalElements.IsVisible = true;
            nodesVM.VerAdditionalElements.IsVisible = true;

            // The log layout hid bracing. Here it becomes visible whenever IsConcreteVisible
            // returns true, for wall and non-wall hosts alike.
            nodesVM.Brace.IsVisible = IsBraceVisible(nodesVM.Ct);

            // These three stay hidden in every siding-based layout, while cut openings and both
            // additional-element nodes are shown.
            nodesVM.DetailsOnStud.IsVisible = false;
            nodesVM.VertHolesElements.IsVisible = false;
            nodesVM.DetailsOnHorElements.IsVisible = false;
            return nodesVM;
        }


        /// <summary>
        /// The configuration type is accepted but not consulted. Ridge, brace and horizontal
        /// nogging visibility all reduce to IsConcreteVisible, so per-type rules would go here.
        /// </summary>
        private static bool IsRidgeVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Only GetSidingInfo's shared tail calls this. Every siding-based layout, including
        /// vertical siding and batten, therefore inherits its result.
        /// </summary>
        private static bool IsBraceVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Called by GetNailerInfo and by the floor/roof branch of GetSidingInfo. Wall siding keeps
        /// the first nogging's visibility from the log layout.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless the concrete tool is active. OPEN_ALL_TREE forces true, so every node can be
        /// shown even under the concrete tool.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Batten layout built on the siding layout, which builds on the log layout. The batten
        /// previews are set before the host branch so that the floor/roof branch can still replace
        /// the connection previews with "BattenFreeEnd".
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // The batten layout inherits siding's visibility tail, including the bracing and ridge
            // results from IsConcreteVisible.
            TreeNodesInfoVM nodesVM = GetSidingInfo(ft);
            // Batting gives GetPreviewImage the "Batten" prefix. For example, KingStud on the
            // "DoorFraming" tag gives "BattenDoorFraming_King_Studs".
            nodesVM.Ct = DefaultConfig.Config.ConfigurationType.Batting;

            // This resets the preview to the siding value even for floor and roof hosts. The
            // floor/roof branch then sets it to "BattenWallFrame".
            nodesVM.CommonSettings.PreviewResourceImage = "SidingWallFrame";


            // This literal caption is replaced in both branches below: by "Batten" on floors and
            // roofs, and by the localised nailer caption on walls.
            nodesVM.Nogging.DisplayName = "Horizontal Siding";
            nodesVM.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            nodesVM.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            nodesVM.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            nodesVM.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            nodesVM.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            nodesVM.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            nodesVM.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            nodesVM.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            nodesVM.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            nodesVM.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            if (ft != FrameHostType.WallFrame)
            {
                string fn = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    fn = "Roof";
                }

                // Floor and roof icons come from the "<fn>_Batten" folders. For example, RoofFrame
                // gives "Roof_Batten\Ridge.png".
                nodesVM.CommonSettings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\Common_Settings.png";

                nodesVM.WallFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\Wall_Framing.png";

                nodesVM.WindowFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\Window_Framing.png";

                nodesVM.DoorFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\Door_Framing.png";

                nodesVM.OpeningFraming.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\Opening_Framing.png";

                nodesVM.LConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\L_Connections.png";

                nodesVM.TConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\T_Connections.png";

                nodesVM.FConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\Free_End_Connection.png";

                nodesVM.VConnection.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\V_Connections.png";

                nodesVM.Ridge.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\Ridge.png";

                nodesVM.Nogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\Noging.png";

                // Both nogging nodes share the batten Noging.png icon.
                nodesVM.Nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\Noging.png";

                // The vertical nogging icon uses the plain host folder ("FloorFrame" or
                // "RoofFrame") rather than the batten folder.
                nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "Frame\\ContinuousNoging.png";

                nodesVM.Brace.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fn + "_Batten\\Bracing.png";


                // Preview Image
                nodesVM.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                // Floor and roof battens rename the first nogging to the literal "Batten".
                nodesVM.Nogging.DisplayName = "Batten";
                // The V connection is not in this list and keeps "BattenOpeningFrame".
                nodesVM.LConnection.PreviewResourceImage = "BattenFreeEnd";
                nodesVM.TConnection.PreviewResourceImage = "BattenFreeEnd";
                nodesVM.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // For the nodes it names, visibility matches the siding floor branch. Window, door
                // and V connection keep the values siding gave them.
                nodesVM.WallFraming.IsVisible = true;

                nodesVM.LConnection.IsVisible = false;
                nodesVM.FConnection.IsVisible = true;

                nodesVM.Ridge.IsVisible = IsRidgeVisible(nodesVM.Ct);
                nodesVM.TConnection.IsVisible = false;

                // The second nogging is hidden for batten floors and roofs. Wall battens keep the
                // visibility inherited from the siding layout.
                nodesVM.Nogging2.IsVisible = false;
                nodesVM.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens take the Log folder's secondary nogging icon for the vertical node.
                nodesVM.VerticalNogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                // On walls, both horizontal nodes are captioned as nailers with localised strings.
                nodesVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                nodesVM.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");

                // This value is immediately replaced by the HorizontalNailer icon on the next
                // line.
                nodesVM.Nogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                nodesVM.Nogging.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                // The common settings node reuses the nailer nogging icon.
                nodesVM.CommonSettings.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                // The second nogging keeps the root Noging.png, the same icon the siding wall
                // branch set.
                nodesVM.Nogging2.ResourceImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";


                nodesVM.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                // T and V connections are not set here and stay visible from the siding and log
                // layouts.
                nodesVM.LConnection.IsVisible = true;
                nodesVM.FConnection.IsVisible = true;

                nodesVM.Ridge.IsVisible = IsRidgeVisible(nodesVM.Ct);
            }


            // Runs for both branches and overrides the vertical siding or flooring caption set by
            // GetSidingInfo.
            nodesVM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return nodesVM;
        }

        /// <summary>
        /// Copies the configuration, host and every node reference into the target. The nodes are
        /// not cloned, so later edits through either instance affect both. A null target is
        /// ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // The host constructor relies on this copy to give floor and roof instances Ct =
                // Wood and the factory's Ft.
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = Ft;
                // From here on only references are assigned. The target stops holding its previous
                // node objects and holds this instance's nodes instead.
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }


        /// <summary>
        /// Pushes caption, icon and visibility onto live tree tabs matched by TAG. A tag that is
        /// absent yields null from FirstOrDefault and is skipped. Each tag has its own try, so a
        /// failure on one tab does not stop the rest.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    // If TreeTabs is null, FirstOrDefault throws and the catch swallows it, so
                    // every tag is skipped and no tab changes. When several tabs share a tag, only
                    // the first one is updated.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch
                {
                }

                try
                {
                    // The "Nogging" tab receives the first nogging node. A tab tagged "Nogging2"
                    // receives the second one just below.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch
                {
                }

                try
                {
                    // "Bridging" and "Bridging2" tabs take their data from the two nogging nodes.
                    // A tree holding both Nogging and Bridging tabs therefore gets the same
                    // caption and icon on each.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch
                {
                }

                try
                {
                    // Bracing visibility on the tab comes from the layout's Brace node. Under
                    // OPEN_ALL_TREE, the private overload leaves the tab's visibility as it was.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch
                {
                }

                try
                {
                    // Vertical additional elements are matched by the same name as the property,
                    // unlike the vertical-holes tab below.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch
                {
                }

                try
                {
                    // The tab tag "VerHoleElements" differs from the property name
                    // VertHolesElements. Both spellings have to stay in step with the tags used by
                    // the tree.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies one node onto one tab. When OPEN_ALL_TREE is set, the tab's own visibility is
        /// left untouched, so nodes hidden by the layout still show.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            // Runs for one tab at a time. A null nodeInfo throws inside the try and leaves the tab
            // untouched.
            try
            {
                if (realNode != null)
                {
                    // The caption is written first, then the icon, then visibility. If a setter
                    // throws, the assignments made before it stay applied.
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        // The layout's flag replaces whatever the tab showed before, so a node is
                        // hidden here only while OPEN_ALL_TREE is off.
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
                //ignored
            }
        }

        /// <summary>
        /// Builds a preview resource name as "&lt;prefix&gt;&lt;image for tag and stud type&gt;".
        /// For example, Batting with "WindowFraming" and KingStud gives
        /// "BattenWindowFraming_King_Studs". A wood floor with a TopStud gives
        /// "FloorWallFraming_Top_Plate". Plain wood walls and unlisted types get no prefix.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // An empty prefix leaves every name below as the bare image name. For example, a wood
            // wall with KingStud on "WindowFraming" gives "WindowFraming_King_Studs".
            string Prefix = "";
            switch (Ct)
            {
                // Vertical siding has its own preview set. For example, DoorFraming with
                // TrimmerStud gives "VerticalSidingDoorFraming_Trimmer_Studs".
                case DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    Prefix = "VerticalSiding";
                    break;
                case DefaultConfig.Config.ConfigurationType.WoodLog:
                // Siding reuses the log preview set, so it has no "Siding" prefix of its own.
                case DefaultConfig.Config.ConfigurationType.Siding:
                    Prefix = "Log";
                    break;
                // Batten previews are looked up under the "Batten" prefix, matching the
                // "BattenOpeningFrame" previews set by GetBattenInfo.
                case DefaultConfig.Config.ConfigurationType.Batting:
                    Prefix = "Batten";
                    break;
                case DefaultConfig.Config.ConfigurationType.Wood:
                    // Every non-wall host, roof included, maps to the "Floor" previews here.
                    if (Ft != FrameHostType.WallFrame)
                    {
                        Prefix = "Floor";
                    }

                    // Wood on a WallFrame host leaves Prefix empty, and so does any configuration
                    // not listed, such as the nailer's cf values outside these cases.
                    break;
                default:
                    break;
            }

            try
            {
                // A null tag matches no case label and takes the default branch.
                switch (tag)
                {
                    // Opening and window tabs share the window preview names.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return Prefix + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return Prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return Prefix + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return Prefix + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return Prefix + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return Prefix + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return Prefix + "WindowFraming_Bottom_Trimmer_Studs";
                            // Both header stud types share one header image per opening kind.
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return Prefix + "WindowFraming_Header";
                            default:
                                // Stud types without their own image fall back to the node's
                                // preview as set up by the layout factory. That preview already
                                // carries any prefix, so Prefix is not added again.
                                return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        switch (studType)
                        {
                            // BottomCripleStud and BottomTrimmerStud have no door case, so they
                            // fall back to the door node's preview. On a log wall that is
                            // "LogWallFraming_Bottom_Plate_Cut".
                            case StudType.KingStud:
                                return Prefix + "DoorFraming_King_Studs";
                            case StudType.SillStud:
                                // Door sills reuse the window sill preview, since there is no door
                                // sill image name.
                                return Prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return Prefix + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return Prefix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return Prefix + "DoorFraming_Top_Cripple_Studs";
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return Prefix + "DoorFraming_Header";
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    default:
                        switch (studType)
                        {
                            // Any tag other than the framing tags lands here, so the stud type
                            // alone picks the plate, nogging or vertical-stud image.
                            case StudType.TopStud:
                                return Prefix + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // For bottom plates the tag selects the cut or uncut variant.
                                // "Bottom_Plate__Not_Cut" has a double underscore, and the string
                                // must match the resource name exactly.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return Prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return Prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return Prefix + "WallFraming_Bottom_Plate";
                                }
                            case StudType.NoggingStud:

                                // Nogging previews are named after the tab tag itself. With the
                                // "Log" prefix, the tag "Nogging" gives "LogNogging".
                                return Prefix + tag;
                            case StudType.VerticalStud:
                                return Prefix + "WallFraming_Vertical_Stud";
                            // Free-end wall studs and every unlisted stud type share the prefixed
                            // opening preview. For example, battens give "BattenOpeningFrame".
                            case StudType.WallEndFEnd:
                                return Prefix + "OpeningFrame";
                            default:
                                return Prefix + "OpeningFrame";
                        }
                }
            }
            catch
            {
                //ignored
            }


            // Reached only if the switch throws; all regular paths return earlier.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames every rule in the tree tabs after its stud type for the current configuration
        /// and material. The listed detail and additional-element tabs keep their own names. Each
        /// tab is wrapped separately, so a failure skips only that tab.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                // A null collection leaves every rule unchanged.
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended treeTab in treeTabs)
                    {
                        try
                        {
                            // Null tabs and tabs without a rule provider are skipped.
                            if (treeTab?.RuleParamProvider != null)
                            {
                                // VerAdditionalElements is not in this list, so its rules are
                                // renamed even though the horizontal additional elements keep
                                // theirs.
                                if (treeTab.TAG == "DetailsOnHorElements" ||
                                    treeTab.TAG == "VerHoleElements" ||
                                    treeTab.TAG == "DetailsOnStud" ||
                                    treeTab.TAG == "AdditionalDetails" ||
                                    treeTab.TAG == "HorAdditionalElements")
                                {
                                    continue;
                                }

                                // Rules are renamed from their own TAG, group name and stud type,
                                // using this instance's Ct. The result therefore depends on Ct
                                // matching the layout shown in the tree.
                                foreach (IRuleParameterExtendedProvider rule in treeTab.RuleParamProvider)
                                {
                                    // Rules with a user-defined display name are never renamed.
                                    if (rule.TAG == "CustomDisplayName")
                                    {
                                        continue;
                                    }

                                    // These rules keep their names at this level. Their nested
                                    // parameters are still processed below, because the double-tab
                                    // handling runs outside this if/else.
                                    if (rule.TAG == "CustomHeaderSill" || rule.TAG == "JoinedOpeningBottomTrimmer" || rule.TAG == "JoinedTrimmerCustomType")
                                    { }
                                    else
                                    {
                                        // The rule's own TAG is passed as the tag argument, not
                                        // the tab's TAG.
                                        string tabName = GetTabName(Ct, rule.TAG, rule.GroupName, rule.StudsType, mt);
                                        if (rule is NoggingInfoVM ni)
                                        {
                                            // Noggings get a Roman numeral suffix from their
                                            // index. Judging by the method name, the first index
                                            // gets no suffix, so one nogging shows the bare name.
                                            rule.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(ni.Index);
                                        }
                                        else if (rule is NoggingBlockVm nb)
                                        {
                                            // Nogging blocks take their suffix from their own
                                            // GetIndexString rather than from the Roman numeral
                                            // helper.
                                            rule.DisplayName = tabName + nb.GetIndexString();
                                        }
                                        else
                                        {
                                            rule.DisplayName = tabName;
                                        }
                                    }

                                    // Double-tab opening rules hold sub-rule collections inside
                                    // their parameter values. These are renamed with the same
                                    // rules, one level deep only.
                                    if(rule is DoubleTabOpeningRuleParameterProviderBase dt)
                                    {
                                        try
                                        {
                                            foreach (var ruleParameter in dt.RuleParameters)
                                            {
                                                // Parameter values of any other type give null from
                                                // the cast and are skipped.
                                                ObservableCollectionEx<IRuleParameterExtendedProvider> sub = ruleParameter.ValueObject as ObservableCollectionEx<IRuleParameterExtendedProvider>;
                                                if (sub != null)
                                                {
                                                    foreach (IRuleParameterExtendedProvider parameterExtendedProvider in sub)
                                                    {
                                                        if (parameterExtendedProvider != null)
                                                        {
                                                            // At this nested level only CustomHeaderSill and
                                                            // CustomDisplayName are skipped.
                                                            // JoinedOpeningBottomTrimmer and
                                                            // JoinedTrimmerCustomType are renamed here.
                                                            if (parameterExtendedProvider.TAG == "CustomHeaderSill" || parameterExtendedProvider.TAG == "CustomDisplayName")
                                                            {
                                                                continue;
                                                            }

                                                            // Nested rules use the same Ct and material as the
                                                            // top level, so they follow the same naming as their
                                                            // parent tab.
                                                            string tabName = GetTabName(Ct, parameterExtendedProvider.TAG, parameterExtendedProvider.GroupName, parameterExtendedProvider.StudsType, mt);



                                                            if (parameterExtendedProvider is NoggingInfoVM ni)
                                                            {
                                                                parameterExtendedProvider.DisplayName = tabName +
                                                                                                        NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(ni.Index);
                                                            }
                                                            else if (parameterExtendedProvider is NoggingBlockVm nb)
                                                            {
                                                                parameterExtendedProvider.DisplayName = tabName + nb.GetIndexString();
                                                            }
                                                            else
                                                            {
                                                                parameterExtendedProvider.DisplayName = tabName;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            //ignored
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            //ignored
                        }
                    }
                }
            }
            catch
            {
                //ignored
            }
        }

        /// <summary>
        /// Returns the stud-type name for the configuration, material and tag. It falls back to
        /// defaultValue, which is the rule's group name, when the stud type is INVALID, the lookup
        /// returns blank or whitespace, or the lookup throws.
        /// </summary>
        private string GetTabName(DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID stud types go straight to the fallback without calling
                // StudTypeUtilities.
                if (st != StudType.INVALID)
                {
                    // The lookup receives the configuration, material and rule tag, so the same
                    // stud type can be named differently per configuration.
                    string tType = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(tType))
                    {                        
                        return tType;
                    }
                }
            }
            catch
            {
                //ignored
            }

            // If the group name is also null, the caption becomes null. For noggings, the caller's
            // string concatenation then yields only the suffix.
            return defaultValue;
        }
    }
}
