/*
 * A tab strip page. Assigning TabSource builds one grid column per title, each with a CustomButton
 * over a BoxView footer, styled active or inactive by SelectedTabIndex. A click, or a changed
 * SelectedTabIndex, records the index in _currentSelectedIndex and raises TabSelected without
 * restyling. The visual switch happens only when CanExecute becomes true: the recorded tab is
 * restyled, its index is copied to CurrentTabIndex, and CanExecute is reset. _currentSelectedTab
 * holds the active title and _focusSelectedTab its button, which FocusCurrentTab focuses.
 */
using PeltaLio.Shared.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CustomTab : BasePage
	{
        /// <summary>
        /// Combined with the 1-based tab position, so the third button gets CustomAutomationId
        /// CustomTabButton3.
        /// </summary>
        private const string AUTOMATIONID_PREFIX = "CustomTabButton";
        /// <summary>
        /// Raised with the clicked button and its args, or with the indexed button and null args; a
        /// handler must be attached before either happens.
        /// </summary>
        public event EventHandler TabSelected;

        /// <summary>
        /// Held per CustomTab, and the constructor resets it to 0.
        /// </summary>
        private int _currentSelectedIndex;
        /// <summary>
        /// Set for the SelectedTabIndex tab in GenerateTabUI and for each newly styled tab in
        /// UpdateTabStyle.
        /// </summary>
        private CustomButton _focusSelectedTab;

        public static readonly BindableProperty TabSourceProperty =
        BindableProperty.Create("TabSource", typeof(IEnumerable), typeof(CustomTab), null, BindingMode.TwoWay);

        public static readonly BindableProperty SelectedTabIndexProperty =
        BindableProperty.Create("SelectedTabIndex", typeof(int), typeof(CustomTab), 0, BindingMode.OneWay, propertyChanged: SelectedTabIndexPropertyChanged);

        /// <summary>
        /// Written only when CanExecute fires, so it reports the last applied tab rather than the
        /// last clicked one.
        /// </summary>
        public static readonly BindableProperty CurrentTabIndexProperty =
        BindableProperty.Create("CurrentTabIndex", typeof(int), typeof(CustomTab), 0);

        /// <summary>
        /// Works as a one-shot trigger: its handler resets it to false, so each later true applies
        /// again, and FocusCurrentTab follows the same pattern.
        /// </summary>
        public static readonly BindableProperty CanExecuteProperty =
        BindableProperty.Create("CanExecute", typeof(bool), typeof(CustomTab), false, BindingMode.OneWay, propertyChanged: CanExecutePropertyChanged);

        public static readonly BindableProperty FocusCurrentTabProperty =
        BindableProperty.Create("FocusCurrentTab", typeof(bool), typeof(CustomTab), false, BindingMode.OneWay, propertyChanged: FocusCurrentTabPropertyChanged);



        /// <summary>
        /// Footer styles go on each BoxView and button styles on each CustomButton; all four are
        /// looked up once in the constructor.
        /// </summary>
        private readonly Style _tabFooterStyle_Active;
		private readonly Style _tabButtonStyle_Active;

		private readonly Style _tabFooterStyle_InActive;
		private readonly Style _tabButtonStyle_InActive;

        /// <summary>
        /// Buttons in column order, so a list index equals the tab position; cleared on each
        /// rebuild.
        /// </summary>
        private readonly List<CustomButton> _tabElements;

        /// <summary>
        /// The grid currently in TabLayout, kept so the next rebuild can remove it.
        /// </summary>
        private Grid _tabGrid;

        /// <summary>
        /// Title of the active tab. Tabs are matched by Text, so tabs with identical titles count
        /// as one in the click and restyle checks.
        /// </summary>
        private string _currentSelectedTab;
		public CustomTab ()
		{
			InitializeComponent();
			_tabFooterStyle_Active = _styles["TabActive"] as Style;
			_tabButtonStyle_Active = _styles["Header6Active"] as Style;

			_tabFooterStyle_InActive = _styles["TabInactive"] as Style;
			_tabButtonStyle_InActive = _styles["Header6Inactive"] as Style;

			// Start with default tab index.
			_currentSelectedIndex = 0;

            _tabElements = new List<CustomButton>();
        }

        #region Bindable Proeperties

        public IEnumerable TabSource
		{
			get
			{
				return (IEnumerable)GetValue(TabSourceProperty);
			}
			set
			{
				SetValue(TabSourceProperty, value);
			}
		}

		public int SelectedTabIndex
		{
			get
			{
				return (int)GetValue(SelectedTabIndexProperty);
			}
			set
			{
				SetValue(SelectedTabIndexProperty, value);
			}
		}

		public int CurrentTabIndex
		{
			get
			{
				return (int)GetValue(CurrentTabIndexProperty);
			}
			set
			{
				SetValue(CurrentTabIndexProperty, value);
			}
		}

		public bool CanExecute
		{
			get
			{
				return (bool)GetValue(CanExecuteProperty);
			}
			set
			{
				SetValue(CanExecuteProperty, value);
			}
		}

		public bool FocusCurrentTab
		{
			get
			{
				return (bool)GetValue(FocusCurrentTabProperty);
			}
			set
			{
				SetValue(FocusCurrentTabProperty, value);
			}
		}

		private static void SelectedTabIndexPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var tab = bindable as CustomTab;

			if (tab != null)
			{
				tab.SelectTabByIndex();
			}
		}

		/// <summary>
		/// Setting CanExecute to false re-enters this handler, which then does nothing.
		/// </summary>
		private static void CanExecutePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var tab = bindable as CustomTab;

			if (tab != null)
			{
				if (tab.CanExecute)
				{
					tab.CurrentTabIndex = tab._currentSelectedIndex;
					tab.TriggerTabSelection(tab._currentSelectedIndex);
                    tab.CanExecute = false;
				}
			}
        }

        private static void FocusCurrentTabPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var tab = bindable as CustomTab;

            if (tab != null)
            {
                if (tab.FocusCurrentTab)
                {
                    // _focusSelectedTab is null until a strip has been built with SelectedTabIndex
                    // in range.
                    tab._focusSelectedTab.SetAdaFocus(true);
                    tab.FocusCurrentTab = false;
                }
            }
        }

        /// <summary>
        /// Public to set and private to get; SetAdaFocus forwards its delay flag and does nothing
        /// while this is unset.
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        public List<CustomButton> TabElements => _tabElements;

        public void SetAdaFocus(bool delay = false)
        {
            SetAdaFocusDelegate?.Invoke(delay);
        }

        #endregion Bindable Proeperties

        #region Protected Methods
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // Every change of TabSource, including to null, rebuilds the strip.
            if (propertyName == TabSourceProperty.PropertyName)
            {
                GenerateTabUI();
            }
        }
        #endregion Protected Methods

        #region Private Methods
        /// <summary>
        /// Acts only when the bound index differs from the recorded one, so an index already
        /// recorded by a click is not raised twice. SelectedTabIndex must index into _tabElements.
        /// </summary>
        private void SelectTabByIndex()
		{
			if(_currentSelectedIndex != SelectedTabIndex)
			{
				_currentSelectedIndex = SelectedTabIndex;
				TabSelected(_tabElements[SelectedTabIndex], null);
			}
		}

		private void TriggerTabSelection(int selectedTabIndex)
		{
			// With no tabs built this does nothing; otherwise the index must be in range.
			if (_tabElements?.Count > 0)
			{
				UpdateTabStyle(_tabElements[selectedTabIndex], null);
			}
		}

		/// <summary>
		/// Removes the previous strip first, then builds a new one only when TabSource is a
		/// List&lt;string&gt; with at least two titles; any other source leaves no tabs shown. For
		/// [A, B, C] with SelectedTabIndex 1, three columns are built and B is styled active.
		/// </summary>
		private void GenerateTabUI()
		{
            //generate tab ui is triggered more than once
            //clear the tab elements before reloading them
            _tabElements?.Clear();
            if (_tabGrid != null)
            {
                TabLayout.Children.Remove(_tabGrid);
                _tabGrid = null;
            }

			var tabList = TabSource as List<string>;
			if (tabList != null && tabList.Count > 1)
			{
				var grid = new Grid
				{
					ColumnSpacing = 0,
					BackgroundColor = Color.White
				};

				// Passed as the column argument, so the tabs run left to right in one row.
				int rowCounter = 0;

				// Add Tab Button
				foreach (var tabText in tabList)
				{
					var tabUIElement = new CustomGrid();

                    AutomationProperties.SetIsInAccessibleTree(tabUIElement, false);

                    var button = new CustomButton
					{
						Text = tabText,
						VerticalOptions = LayoutOptions.Center,
						HorizontalOptions =LayoutOptions.FillAndExpand,
						CustomAutomationId = AUTOMATIONID_PREFIX+(rowCounter+1).ToString(),
                        Style = (rowCounter == SelectedTabIndex && tabList.Count > 1) ? _tabButtonStyle_Active : _tabButtonStyle_InActive
                    };

					button.Clicked += Handler_TabSelection;
                    _tabElements.Add(button);

                    // Only the button should be AdaFocusable (2500) 
                    AutomationProperties.SetIsInAccessibleTree(button, true);

                    // If SelectedTabIndex is out of range, no tab is active and both fields keep
                    // their old values. The active second tab of three, titled B, is named
                    // "Selected. B. tab 2 of 3".
                    if (rowCounter == SelectedTabIndex)
					{
                        _currentSelectedTab = tabText;
                        _focusSelectedTab = button;
                        // Apply Automation name on the button (Bug - 19256)
                        AutomationProperties.SetName(button, string.Format("Selected. {0}. tab {1} of {2}", tabText, rowCounter + 1, tabList.Count));
                    }
					else
					{
                        // Apply Automation name on the button (Bug - 19256)
                        AutomationProperties.SetName(button, string.Format("{0}. tab {1} of {2}",tabText, rowCounter + 1, tabList.Count));
					}

					// Add tab footer (bottom line)
					var view = new BoxView
					{
						VerticalOptions = LayoutOptions.End,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						Style = (rowCounter == SelectedTabIndex && tabList.Count > 1) ? _tabFooterStyle_Active : _tabFooterStyle_InActive
					};
                    // boxview should not be visible for ada (2500) 
					AutomationProperties.SetIsInAccessibleTree(view, false);

                    // Order matters: UpdateTabStyle reads Children[0] as the button and
                    // Children[1] as the footer.
                    tabUIElement.Children.Add(button);
					tabUIElement.Children.Add(view);

					grid.Children.Add(tabUIElement, rowCounter, 0);
					rowCounter++;
				}

                _tabGrid = grid;
                TabLayout.Children.Add(grid);
			}
		}

		/// <summary>
		/// A click on the active tab is ignored; otherwise the index is recorded and styles wait
		/// for CanExecute.
		/// </summary>
		private void Handler_TabSelection(object sender, EventArgs e)
		{
			var button = sender as CustomButton;
			var text = button.Text;

			if (_currentSelectedTab == text)
            {
                return;
            }

			_currentSelectedIndex = _tabElements.IndexOf(button);
			TabSelected(sender, e);
		}

		/// <summary>
		/// Goes from the button up to its CustomGrid and then the tab grid, styles this tab active,
		/// renames and restyles the others inactive, and focuses the button. It returns early, with
		/// no focus change, if the tab is already active.
		/// </summary>
		private void UpdateTabStyle(object sender, EventArgs e)
		{
			var button = sender as CustomButton;
			var text = button.Text;

			if (_currentSelectedTab == text)
            {
                return;
            }

            _currentSelectedTab = text;
            var tabGrid = button.Parent as CustomGrid;

			//Set Active color for tab
			button.Style = _tabButtonStyle_Active;
            
            var boxViewLower = tabGrid.Children[1] as BoxView;
			boxViewLower.Style = _tabFooterStyle_Active;

			//Set InActive color for other tabs
			var tabCounter = 1;
			// tabCounter is the 1-based column and Children.Count the total, so names match
			// GenerateTabUI.
			var parentGrid = tabGrid.Parent as Grid;
			foreach (var item in parentGrid.Children)
			{
				var gridItem = item as CustomGrid;
				// A child that is not a CustomGrid is left unchanged but still advances
				// tabCounter.
				if (item != null)
				{
                    var tabButton = gridItem?.Children[0] as CustomButton;
					if (tabButton != null)
					{
						if (tabButton.Text != text)
						{
                            // Apply Automation name on the active tab button (Bug - 19256)
                            AutomationProperties.SetName(tabButton, string.Format("{0}. tab {1} of {2}", tabButton.Text, tabCounter, parentGrid.Children.Count));

                            tabButton.Style = _tabButtonStyle_InActive;
                            var boxViewItemLower = gridItem.Children[1] as BoxView;
							boxViewItemLower.Style = _tabFooterStyle_InActive;
                        }
                        else
                        {
                            // Apply Automation name on the active tab button (Bug - 19256)
                            AutomationProperties.SetName(tabButton, string.Format("Selected. {0}. tab {1} of {2}", text, tabCounter, parentGrid.Children.Count));
                        }
                    }
				}
				tabCounter++;
			}
			_focusSelectedTab = button;
            button.SetAdaFocus(true);
		}
		#endregion Private Methods
	}
}
