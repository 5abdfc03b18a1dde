/*
 * Hosts a view model in a window whose width switches between a narrow collapsed strip and the
 * width measured on first layout, with sharp corners and no minimize or maximize buttons. The
 * constructor subscribes to size and source-initialized events, and OnApplyTemplate wires the
 * template's collapse button. The first real size change records the expanded width, pins it, and
 * applies any collapse that SetStartAsCollapsed asked for before that point. Collapsing blanks the
 * title and swaps the button icon; expanding restores both.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BelleNia.Wpf.Preload;
using BelleNia.Wpf.Styles.Controls;

namespace BelleNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        private double _widthOnStart;
        /// <summary>
        /// Width the window takes while collapsed; the toggle and IsCollapsed both compare against
        /// it.
        /// </summary>
        private double _widthCollapsed = 59;
        /// <summary>
        /// Set by SetStartAsCollapsed so the collapse is applied again once the expanded width has
        /// been captured.
        /// </summary>
        private bool _startCollapsed;
        /// <summary>
        /// Title to restore on expand; it stays null when the constructor gets no title.
        /// </summary>
        private string _title = string.Empty;
        
        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);
        
        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;

            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;

            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            var helper = new WindowInteropHelper(this);
            var hwnd = helper.Handle;
            
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var corner = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // The enum is passed by reference with a size of 4 bytes, matching its int backing
            // type.
            DwmSetWindowAttribute(hwnd, 33, ref corner, 4);
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // Works only for a button inside this window's control template, whose TemplatedParent
            // is the window itself.
            Window parentWindow = (Window)((FrameworkElement)sender).TemplatedParent;
            parentWindow.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newSize = e.NewSize.Width;
            var prevSize = e.PreviousSize.Width;

            // Runs once, on the first change with a nonzero previous width while _widthOnStart is
            // still 0. Later changes, including the collapse toggle, skip this block.
            if (_widthOnStart == 0 && prevSize != 0)
            {
                _widthOnStart = newSize;

                // From here only the height sizes to content, so the Width pinned on the next line
                // stays put.
                SizeToContent = SizeToContent.Height;
                Width = newSize;

                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            var btnCollapse = GetTemplateChild("btnCollapse");
            // A template without a part named btnCollapse leaves the window without a collapse
            // toggle.
            if (btnCollapse is not null)
            {
                ((Button)btnCollapse).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            
            var btnCollapse = GetTemplateChild("btnCollapse");
            
            Width = _widthCollapsed;

            // Before the template is applied the button is not found, so only the width changes
            // and the icon is left as it is.
            if (btnCollapse is not null)
            {
                (((Button)btnCollapse).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // Allows less than 1 unit of difference, so a width of 59.5 still counts as collapsed.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Exact comparison: any width other than 59 is treated as expanded, so the click
            // collapses it.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                (((Button)sender).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                (((Button)sender).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
                Title = "";
            }
        }
        
        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call raises SourceInitialized, which runs the corner handler once the
            // window handle exists, before the buttons are hidden.
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }
    }
}
