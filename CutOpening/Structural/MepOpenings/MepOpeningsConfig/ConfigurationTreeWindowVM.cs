/*
 * Builds the view model for a settings window that shows one configuration as a tree of nodes,
 * each holding tabs bound to parts of a shared ConfigurationVM. The constructor keeps the given
 * configuration, subscribes to its PropertyChanged event, and then builds thirteen nodes in a
 * fixed order: main settings, insulation, three duct shapes, five pipe kinds, cable trays,
 * conduits and beams. Each category node gets an offsets tab, a join-openings tab and an
 * interference tab. Their notification flags are worked out once, from the matching insulation
 * entries, while the tree is built. Whenever the configuration raises PropertyChanged, and once at
 * the end of the build, every tab is asked by reflection to refresh its images. Save, save-as and
 * rename publish Prism events that carry the same configuration instance the window edits.
 */
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;
using BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using Prism.Events;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using BelleNia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BelleNia.CommonControls.UI.RepositoriesUI.RepositoryManager.Events;
using BelleNia.CutOpening.Mui;
using BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM.OffsetSettings;
using BelleNia.Wpf.Extensions.ObservableCollections;
using BelleNia.CutOpening.Domain.Enums;
using BelleNia.ElementExtentions;

namespace BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    /// <summary>
    /// Window view model that passes the configuration to the TreeWindowVM base and fills the
    /// inherited TreeNodes collection. It also overrides the base save, save-as and rename actions
    /// so they publish repository events.
    /// </summary>
    public class ConfigurationTreeWindowVM : TreeWindowVM
    {
        /// <summary>
        /// Prism aggregator used only by the three publishing methods at the end of the class. It
        /// is set once in the constructor and never reassigned.
        /// </summary>
        private IEventAggregator _eventAggregator;
        private DocumentContainer _docH = null;


        /// <summary>
        /// Hides the base SAS with a ConfigurationVM-typed member backed by _sas. Code that holds
        /// this object through a TreeWindowVM reference reaches the base member, not this one.
        /// SettingsChangeed passes this property to every tab.
        /// </summary>
        public new ConfigurationVM SAS {
            get { return _sas; }
            // The setter only swaps the field. The PropertyChanged subscription made in the
            // constructor stays on the earlier instance. Nodes and tabs already built by InitTabs
            // keep their Data references to parts of the old configuration.
            set { _sas = value; }
        }

        /// <summary>
        /// Field initializers run before the base constructor, so this new ConfigurationVM exists
        /// only until the constructor body replaces it with the passed instance. Every read after
        /// construction sees the passed instance.
        /// </summary>
        private ConfigurationVM _sas = new ConfigurationVM();

        /// <summary>
        /// Order matters here. The fields must be set before InitTabs runs, because building the
        /// nodes reads _sas throughout and the refresh at the end of InitTabs goes through SAS. A
        /// null sas would fail at the event subscription with a NullReferenceException, before any
        /// node is built.
        /// </summary>
        public ConfigurationTreeWindowVM(IEventAggregator eventAggregator, DocumentContainer docH, ConfigurationVM sas)
        : base(sas)
        {
            // A null aggregator is not caught here; it only shows up as an exception when save,
            // save-as or rename is called.
            _eventAggregator = eventAggregator;
            _docH = docH;
            // From this point SAS and CollectCurrentConfiguration both return this exact object,
            // and it is the same object given to base(sas).
            this._sas = sas;

            // The handler is attached before the tree exists. A change raised while InitTabs is
            // still running would make SettingsChangeed walk only the nodes added so far. Every
            // later property change on this configuration refreshes all tab images.
            this._sas.PropertyChanged += SettingsChangeed;

            // Builds the tree once; nothing in this class clears TreeNodes or rebuilds it later.
            InitTabs();
        }

        /// <summary>
        /// Fills TreeNodes with thirteen nodes, in the order they are added. Each category block
        /// follows one pattern. First it builds three tabs whose Data is the shared insulation list
        /// for that family. Then it builds a node whose Data is that category's own config object.
        /// Every ShowNotificationCircle value is a bool read at this moment, so later edits to the
        /// settings do not change these flags through this method. The final call refreshes tab
        /// images against the finished tree.
        /// </summary>
        private void InitTabs()
        {
            //MainSettings
            MainSettingsTab mainSettingsTab = new MainSettingsTab()
            {
                Data = this._sas.MainSettings
            };

            // Main settings get a single tab. The tab and the node use the same MainSettings
            // object as Data, and the node's flag is read from it. The last constructor argument
            // is a key string that repeats the section name.
            var MainSettingsNode = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionMainSettings", "Main Settings"),
                new ObservableCollectionEx<ITreeViewTabProvider> { mainSettingsTab },
                "MainSettings")
            {
                // Pack URIs point at image resources inside the structural assembly. The Tree
                // folder holds node icons, while the Side and ToolTips folders hold the pictures
                // and tooltip images passed to tabs.
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\MainSettings.png",
                Data = this._sas.MainSettings,
                ShowNotificationCircle = this._sas.MainSettings.ShowNotificationCircle
            };
            // Each Add fixes the node's position; moving an Add call changes the order of nodes in
            // TreeNodes.
            TreeNodes.Add(MainSettingsNode);

            //InsulationSettings
            InsulationSettingTab insulationSettingTab1 = new InsulationSettingTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\InsulationConfigRect.png", CutOpeningMui.GetString("globalCaptionDucts", "Ducts"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\InsulationConfigRectToolTip.png")
            {
                Data = this._sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.ShowNotificationCircle
            };
            // The pipes insulation tab mirrors the ducts tab with round images and the
            // PipesInsulations list. The collection below puts the ducts tab first.
            InsulationSettingTab insulationSettingTab2 = new InsulationSettingTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\InsulationConfigRound.png", CutOpeningMui.GetString("globalCaptionPipes", "Pipes"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\InsulationConfigRoundToolTip.png")
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.ShowNotificationCircle
            };

            // The node's Data is the whole InsulationSettings. Its flag is the OR of the two tab
            // flags: for example, ducts false and pipes true gives true, so the node shows a
            // circle when either tab does.
            var InsulationSettingsNode = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionInsulationSettings", "Insulation Settings"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { insulationSettingTab1, insulationSettingTab2 },
                "InsulationSettings")
            {
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\InsulationConfig.png",
                Data = this._sas.InsulationSettings,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.ShowNotificationCircle || this._sas.InsulationSettings.PipesInsulations.ShowNotificationCircle
            };
            // Insulation comes second, right after main settings.
            TreeNodes.Add(InsulationSettingsNode);

            //RectangularDucts
            OffsetsTab insulationDuctOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\RectangularDuctOpening.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\RectangularDuctOpeningToolTip.png")
            {
                Data = this._sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Rect) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Rect).Offsets != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Rect).Offsets.ShowNotificationCircle)
            };

            // Any scans the duct insulation entries and stops at the first one whose Rect settings
            // exist, have a non-null JoinOpenings and show a circle. It returns false for an empty
            // list. The && chain short-circuits, so JoinOpenings is never read on a null settings
            // object. GetOffsetJoinInterferenceSettingsVM can run up to three times for each
            // entry.
            JoinOpeningsTab joinOpeningsDuctTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Rect) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Rect).JoinOpenings != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Rect).JoinOpenings.ShowNotificationCircle)
            };

            // Same scan as the offsets and join-openings tabs, but on the Interference part. All
            // three rectangular tabs use DuctsInsulations as Data and differ only in which part of
            // the Rect settings they test.
            InterferenceTab interferenceDuctTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Rect) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Rect).Interference != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Rect).Interference.ShowNotificationCircle),
            };

            // The node's Data is RectangularDuctsConfig, not the insulation list its tabs use. Its
            // flag comes from that config alone, apart from the three tab flags computed above.
            var RectangularDuctsNode = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionRectangularDucts", "Rectangular Ducts"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { insulationDuctOffsetsTab, joinOpeningsDuctTab, interferenceDuctTab },
                "RectangularDucts")
            {
                // Data is set before ShowNotificationCircle in the initializer, and both read from
                // the same config object.
                Data = this._sas.RectangularDuctsConfig,
                ShowNotificationCircle = this._sas.RectangularDuctsConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\RectangularDucts.png"
            };
            // Rectangular ducts follow the insulation node as the third entry.
            TreeNodes.Add(RectangularDuctsNode);

            //RoundDucts
            OffsetsTab insulationPipeOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\RoundDuctOpening.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\RoundDuctOpeningToolTip.png")
            {
                Data = this._sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Round) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Round).Offsets != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Round).Offsets.ShowNotificationCircle)
            };

            // Round ducts reuse DuctsInsulations as Data but look settings up with
            // ElementCategory.Round. The same duct entries therefore feed the rectangular, round
            // and oval nodes, each under its own category.
            JoinOpeningsTab joinOpeningsPipeTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Round) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Round).JoinOpenings != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Round).JoinOpenings.ShowNotificationCircle)
            };

            // Interference flag for round ducts. It is true when at least one duct entry has Round
            // settings with a non-null Interference part that shows a circle.
            InterferenceTab interferencePipeTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Round) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Round).Interference != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Round).Interference.ShowNotificationCircle),
            };

            // The node passes the three round tabs in the order offsets, join openings,
            // interference. The other category nodes keep the same order.
            var RoundDuctsNode = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionRoundDucts", "Round Ducts"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { insulationPipeOffsetsTab, joinOpeningsPipeTab, interferencePipeTab },
                "RoundDucts")
            {
                // RoundDuctsConfig drives both the node's Data and its flag, just as
                // RectangularDuctsConfig does for the block above.
                Data = this._sas.RoundDuctsConfig,
                ShowNotificationCircle = this._sas.RoundDuctsConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\RoundDucts.png"
            };

            // Round ducts are the fourth node.
            TreeNodes.Add(RoundDuctsNode);

            //OvalDucts
            OffsetsTab ovalInsulationPipeOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\OvalDuctOpening.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\OvalDuctOpeningToolTip.png")
            {
                Data = this._sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Oval) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Oval).Offsets != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Oval).Offsets.ShowNotificationCircle)
            };

            // Oval ducts repeat the round pattern with ElementCategory.Oval. The local names still
            // say Pipe, but Data is the duct insulation list.
            JoinOpeningsTab ovalJoinOpeningsPipeTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Oval) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Oval).JoinOpenings != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Oval).JoinOpenings.ShowNotificationCircle)
            };

            // Interference flag for oval ducts, using the same null-guarded chain as the other
            // duct tabs.
            InterferenceTab ovalInterferencePipeTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Oval) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Oval).Interference != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.Oval).Interference.ShowNotificationCircle),
            };

            // This node uses the OvalDucts key string and the OvalDuct.png tree icon.
            var OvalDucts = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionOvalDucts", "Oval Ducts"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { ovalInsulationPipeOffsetsTab, ovalJoinOpeningsPipeTab, ovalInterferencePipeTab },
                "OvalDucts")
            {
                // OvalDuctsConfig supplies Data and the flag; the tab flags above do not feed into
                // it.
                Data = this._sas.OvalDuctsConfig,
                ShowNotificationCircle = this._sas.OvalDuctsConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\OvalDuct.png"
            };

            // Oval ducts close the three duct nodes.
            TreeNodes.Add(OvalDucts);

            //PipesFireProtection
            OffsetsTab pipeInsulationPipeOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FirePipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FirePipe).Offsets != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FirePipe).Offsets.ShowNotificationCircle)
            };

            // Pipe blocks switch to PipesInsulations as Data. The five pipe blocks that follow
            // differ only in the ElementCategory passed, the caption, the key string and the
            // config object used as node Data. Here FirePipe is tested on the JoinOpenings part.
            JoinOpeningsTab pipeJoinOpeningsPipeTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FirePipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FirePipe).JoinOpenings != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FirePipe).JoinOpenings.ShowNotificationCircle)
            };

            // Interference flag for fire-protection pipes. An empty PipesInsulations list gives
            // false.
            InterferenceTab pipeInterferencePipeTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FirePipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FirePipe).Interference != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FirePipe).Interference.ShowNotificationCircle),
            };

            // The fire-protection, plumbing, sanitary, hydronic and other pipe nodes all use the
            // same Pipes.png tree icon. Their offsets tabs also share the PipeOpening side and
            // tooltip images.
            var PipesFireProtectionNode = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionPipesFireProtection", "Pipes: Fire Protection"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { pipeInsulationPipeOffsetsTab, pipeJoinOpeningsPipeTab, pipeInterferencePipeTab },
                "PipesFireProtection")
            {
                // PipesFireProtectionConfig is the node's Data and the only source of its flag.
                Data = this._sas.PipesFireProtectionConfig,
                ShowNotificationCircle = this._sas.PipesFireProtectionConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png"
            };
            // The fire-protection pipe node is sixth in TreeNodes.
            TreeNodes.Add(PipesFireProtectionNode);

            //PipesPlumbing
            OffsetsTab pipePlumbInsulationPipeOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PlumbingPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PlumbingPipe).Offsets != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PlumbingPipe).Offsets.ShowNotificationCircle)
            };

            // Same join-openings scan as above, with ElementCategory.PlumbingPipe.
            JoinOpeningsTab pipePlumbJoinOpeningsPipeTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PlumbingPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PlumbingPipe).JoinOpenings != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PlumbingPipe).JoinOpenings.ShowNotificationCircle)
            };

            // Interference scan for plumbing pipes over the shared PipesInsulations entries.
            InterferenceTab pipePlumbInterferencePipeTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PlumbingPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PlumbingPipe).Interference != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PlumbingPipe).Interference.ShowNotificationCircle),
            };

            // The caption and key string identify plumbing; the three tabs are built in the same
            // order as the other pipe nodes.
            var PipesPlumbing = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionPipesPlumbing", "Pipes: Plumbing"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { pipePlumbInsulationPipeOffsetsTab, pipePlumbJoinOpeningsPipeTab, pipePlumbInterferencePipeTab },
                "PipesPlumbing")
            {
                // PipesPlumbingConfig supplies Data and the flag for this node.
                Data = this._sas.PipesPlumbingConfig,
                ShowNotificationCircle = this._sas.PipesPlumbingConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png"
            };
            // Plumbing follows fire protection.
            TreeNodes.Add(PipesPlumbing);

            //PipesSanitary
            OffsetsTab pipesSanitaryInsulationPipeOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.SanitaryPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.SanitaryPipe).Offsets != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.SanitaryPipe).Offsets.ShowNotificationCircle)
            };

            // Join-openings scan with ElementCategory.SanitaryPipe over the pipe insulation
            // entries.
            JoinOpeningsTab pipesSanitaryJoinOpeningsPipeTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.SanitaryPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.SanitaryPipe).JoinOpenings != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.SanitaryPipe).JoinOpenings.ShowNotificationCircle)
            };

            // Interference scan for sanitary pipes; an entry with no SanitaryPipe settings is
            // skipped by the first null check.
            InterferenceTab pipesSanitaryInterferencePipeTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.SanitaryPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.SanitaryPipe).Interference != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.SanitaryPipe).Interference.ShowNotificationCircle),
            };

            // Sanitary pipe node with its three tabs.
            var PipesSanitary = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionPipesSanitary", "Pipes: Sanitary"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { pipesSanitaryInsulationPipeOffsetsTab, pipesSanitaryJoinOpeningsPipeTab, pipesSanitaryInterferencePipeTab },
                "PipesSanitary")
            {
                // PipesSanitaryConfig drives the node's Data and flag.
                Data = this._sas.PipesSanitaryConfig,
                ShowNotificationCircle = this._sas.PipesSanitaryConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png"
            };
            // Sanitary pipes are the eighth node.
            TreeNodes.Add(PipesSanitary);

            //PipesHydronic
            OffsetsTab pipesHydronicInsulationPipeOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.HydronicPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.HydronicPipe).Offsets != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.HydronicPipe).Offsets.ShowNotificationCircle)
            };

            // Join-openings scan with ElementCategory.HydronicPipe.
            JoinOpeningsTab pipesHydronicJoinOpeningsPipeTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.HydronicPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.HydronicPipe).JoinOpenings != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.HydronicPipe).JoinOpenings.ShowNotificationCircle)
            };

            // Interference scan for hydronic pipes.
            InterferenceTab pipesHydronicInterferencePipeTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.HydronicPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.HydronicPipe).Interference != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.HydronicPipe).Interference.ShowNotificationCircle),
            };

            // Hydronic pipe node, built the same way as the other pipe nodes.
            var PipesHydronic = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionPipesHydronic", "Pipes: Hydronic"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { pipesHydronicInsulationPipeOffsetsTab, pipesHydronicJoinOpeningsPipeTab, pipesHydronicInterferencePipeTab },
                "PipesHydronic")
            {
                // PipesHydronicConfig supplies Data and the flag.
                Data = this._sas.PipesHydronicConfig,
                ShowNotificationCircle = this._sas.PipesHydronicConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png"
            };
            // Hydronic pipes are the ninth node.
            TreeNodes.Add(PipesHydronic);

            //PipesOther
            OffsetsTab pipesOtherInsulationPipeOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OtherPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OtherPipe).Offsets != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OtherPipe).Offsets.ShowNotificationCircle)
            };

            // Join-openings scan with ElementCategory.OtherPipe, the last pipe category.
            JoinOpeningsTab pipesOtherJoinOpeningsPipeTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OtherPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OtherPipe).JoinOpenings != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OtherPipe).JoinOpenings.ShowNotificationCircle)
            };

            // Interference scan for the other-pipe category.
            InterferenceTab pipesOtherInterferencePipeTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OtherPipe) != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OtherPipe).Interference != null
                && x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OtherPipe).Interference.ShowNotificationCircle),
            };

            // Node for pipes that fall under the other category.
            var PipesOther = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionPipesOther", "Pipes: Other"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { pipesOtherInsulationPipeOffsetsTab, pipesOtherJoinOpeningsPipeTab, pipesOtherInterferencePipeTab },
                "PipesOther")
            {
                // PipesOtherConfig supplies Data and the flag.
                Data = this._sas.PipesOtherConfig,
                ShowNotificationCircle = this._sas.PipesOtherConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png"
            };
            // This ends the pipe nodes; the tenth entry is in place.
            TreeNodes.Add(PipesOther);

            //CableTrays
            OffsetsTab cableTraysInsulationPipeOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\CableTrayOffset.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\CableTrayOffsetToolTip.png")
            {
                Data = this._sas.InsulationSettings.CableTraysInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.CableTraysInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null
                && x.OffsetJoinInterferenceSettings.Offsets != null
                && x.OffsetJoinInterferenceSettings.Offsets.ShowNotificationCircle)
            };

            // Cable tray entries expose OffsetJoinInterferenceSettings directly instead of taking
            // an ElementCategory. The null checks still guard each step of the chain, and Any over
            // an empty list gives false.
            JoinOpeningsTab cableTraysJoinOpeningsPipeTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.CableTraysInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.CableTraysInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null
                && x.OffsetJoinInterferenceSettings.JoinOpenings != null
                && x.OffsetJoinInterferenceSettings.JoinOpenings.ShowNotificationCircle)
            };

            // Interference flag for cable trays, read from the same property on each
            // CableTraysInsulations entry.
            InterferenceTab cableTraysInterferencePipeTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.CableTraysInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.CableTraysInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null
                && x.OffsetJoinInterferenceSettings.Interference != null
                && x.OffsetJoinInterferenceSettings.Interference.ShowNotificationCircle),
            };

            // Cable trays use their own CableTrays.png tree icon and CableTrayOffset tab images.
            var CableTrays = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionCableTrays", "Cable Trays"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { cableTraysInsulationPipeOffsetsTab, cableTraysJoinOpeningsPipeTab, cableTraysInterferencePipeTab },
                "CableTrays")
            {
                // CableTraysConfig supplies Data and the flag.
                Data = this._sas.CableTraysConfig,
                ShowNotificationCircle = this._sas.CableTraysConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\CableTrays.png"
            };
            // Cable trays are the eleventh node.
            TreeNodes.Add(CableTrays);

            //Conduits
            OffsetsTab conduitsInsulationPipeOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\ConduitOpening.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\ConduitOpeningToolTip.png")
            {
                Data = this._sas.InsulationSettings.ConduitsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.ConduitsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null
                && x.OffsetJoinInterferenceSettings.Offsets != null
                && x.OffsetJoinInterferenceSettings.Offsets.ShowNotificationCircle)
            };

            // Conduits follow the cable tray pattern over ConduitsInsulations, with no category
            // argument.
            JoinOpeningsTab conduitsJoinOpeningsPipeTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.ConduitsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.ConduitsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null
                && x.OffsetJoinInterferenceSettings.JoinOpenings != null
                && x.OffsetJoinInterferenceSettings.JoinOpenings.ShowNotificationCircle)
            };

            // Interference flag for conduits.
            InterferenceTab conduitsInterferencePipeTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.ConduitsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.ConduitsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null
                && x.OffsetJoinInterferenceSettings.Interference != null
                && x.OffsetJoinInterferenceSettings.Interference.ShowNotificationCircle),
            };

            // Conduit node with its three tabs and Conduits.png icon.
            var Conduits = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionConduits", "Conduits"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { conduitsInsulationPipeOffsetsTab, conduitsJoinOpeningsPipeTab, conduitsInterferencePipeTab },
                "Conduits")
            {
                // ConduitsConfig supplies Data and the flag.
                Data = this._sas.ConduitsConfig,
                ShowNotificationCircle = this._sas.ConduitsConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Conduits.png"
            };
            // Conduits are the twelfth node.
            TreeNodes.Add(Conduits);
            //Beams
            OffsetsTab beamsInsulationPipeOffsetsTab = new OffsetsTab("pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\CableTrayOffset.png", CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"), "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\CableTrayOffsetToolTip.png")
            {
                Data = this._sas.InsulationSettings.BeamsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.BeamsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null
                && x.OffsetJoinInterferenceSettings.Offsets != null
                && x.OffsetJoinInterferenceSettings.Offsets.ShowNotificationCircle)
            };

            // The beams offsets tab built just above reuses the cable tray side and tooltip
            // images; only the tree icon on the node below is specific to beams. This flag scans
            // BeamsInsulations through OffsetJoinInterferenceSettings.
            JoinOpeningsTab beamsJoinOpeningsPipeTab = new JoinOpeningsTab
            {
                Data = this._sas.InsulationSettings.BeamsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.BeamsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null
                && x.OffsetJoinInterferenceSettings.JoinOpenings != null
                && x.OffsetJoinInterferenceSettings.JoinOpenings.ShowNotificationCircle)
            };

            // Interference flag for beams, over the same BeamsInsulations entries.
            InterferenceTab beamsInterferencePipeTab = new InterferenceTab
            {
                Data = this._sas.InsulationSettings.BeamsInsulations,
                ShowNotificationCircle = this._sas.InsulationSettings.BeamsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null
                && x.OffsetJoinInterferenceSettings.Interference != null
                && x.OffsetJoinInterferenceSettings.Interference.ShowNotificationCircle),
            };

            // The beam node uses the Beams64x64.png icon; its Data is BeamsConfig.
            var Beams = new TreeViewNodeProvider(
                CutOpeningMui.GetString("globalCaptionBeams", "Beams"),
                new ObservableCollectionEx<ITreeViewTabProvider>() { beamsInsulationPipeOffsetsTab, beamsJoinOpeningsPipeTab, beamsInterferencePipeTab },
                "Beams")
            {
                // BeamsConfig supplies Data and the flag.
                Data = this._sas.BeamsConfig,
                ShowNotificationCircle = this._sas.BeamsConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Beams64x64.png"
            };
            // Beams are the last of the thirteen nodes.
            TreeNodes.Add(Beams);

            // Runs the refresh once with a null sender and null arguments, which the handler never
            // reads. Tab images then match the configuration before any property has changed.
            SettingsChangeed(null, null);
        }


        /// <summary>
        /// Handles PropertyChanged on the configuration and is also called directly at the end of
        /// InitTabs. It ignores which property changed and refreshes every tab of every node. To do
        /// so, it looks up a public method named RefreshTabImages on each tab and calls it with
        /// SAS. The attribute only silences the analyzer warning about the empty catch blocks.
        /// </summary>
        [SuppressMessage("ReSharper", "EmptyGeneralCatchClauseIsNotRecommended")]
        public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The outer catch swallows failures while walking the collections. For example, if
            // TreeNodes or a tab list changes during the loop, foreach throws
            // InvalidOperationException, and the rest of the refresh is then skipped.
            try
            {
                // Walks nodes in the order InitTabs added them, so earlier nodes refresh first.
                foreach (var node in TreeNodes)
                {
                    foreach (var tabProvider in node.TabsProvider)
                    {
                        // The inner catch stops one failing tab from halting the others. A tab
                        // type without RefreshTabImages makes GetMethod return null, so Invoke
                        // throws NullReferenceException. Overloads make GetMethod throw
                        // AmbiguousMatchException, and a wrong parameter count throws
                        // TargetParameterCountException. Errors inside the method arrive wrapped
                        // in TargetInvocationException. All are dropped without logging.
                        try
                        {
                            // GetType looks at the runtime tab type, so any tab class with a
                            // public RefreshTabImages taking one parameter is called, whatever it
                            // inherits. The single argument is the whole configuration, not just
                            // the tab's Data.
                            tabProvider.GetType().GetMethod("RefreshTabImages").Invoke(tabProvider, new object[] { SAS });
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }




        /// <summary>
        /// Publishes the live configuration on the repository save event. Subscribers receive the
        /// same object this window edits, not a snapshot, and nothing here reads back a result.
        /// </summary>
        public override void SaveConfig()
        {
            _eventAggregator.GetEvent<RepositorySaveEvent<ConfigurationVM>>().Publish(CollectCurrentConfiguration());
        }

        /// <summary>
        /// Same as SaveConfig but on the save-as event; the payload is the identical instance.
        /// </summary>
        public override void SaveAsConfig()
        {
            _eventAggregator.GetEvent<RepositorySaveAsEvent<ConfigurationVM>>().Publish(CollectCurrentConfiguration());
        }



        /// <summary>
        /// Publishes the rename event with the current configuration; any renaming happens in
        /// subscribers, not here.
        /// </summary>
        public override void RenameConfig()
        {
            _eventAggregator.GetEvent<RepositoryRenameEvent<ConfigurationVM>>().Publish(CollectCurrentConfiguration());
        }

        /// <summary>
        /// Returns the _sas reference without copying it, so later edits in the window show through
        /// any reference already handed to event subscribers.
        /// </summary>
        public ConfigurationVM CollectCurrentConfiguration()
        {
            return _sas;
        }
    }
}
