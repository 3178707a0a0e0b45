// Stand-in for the DevExpress WinForms controls, which no registry here serves: only the types and members that
// src/ calls, each a thin subclass or wrapper of the nearest Windows Forms control. Settings that only tune
// DevExpress looks are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, False }
    public enum FormatType { None, DateTime }
    public enum HorzAlignment { Default }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class ImageOptions
    {
        public Svg.SvgImage SvgImage { get; set; }
        public Image Image { get; set; }
        public Padding ImagePadding { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>
    /// The stream is ignored, so no picture exists, whereas DevExpress's SvgImage loads the SVG
    /// from it.
    /// </summary>
    public class SvgImage
    {
        // Made from the resource stream; the tool strip shows captions only.
        public SvgImage(Stream stream) { }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None }
}

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Empty here, whereas DevExpress's item click arguments carry the clicked Item and its Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { }

    public class BarItem : ToolStripButton
    {
        public int Id { get; set; }
        public string Caption { get => Text; set => Text = value; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public event EventHandler<ItemClickEventArgs> ItemClick;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }

    public class BarButtonItem : BarItem { }

    // Shows its caption, then its look-up's box.
    public class BarEditItem : BarItem
    {
        public RepositoryItemLookUpEdit Edit { get; set; }
        public int EditWidth { get; set; }
        public object EditValue { get => Edit.EditValue; set => Edit.EditValue = value; }
    }
}

// The designer's using directives name these namespaces; nothing in them is called.
namespace DevExpress.XtraBars.Helpers { internal class Unused { } }
namespace DevExpress.XtraBars.Ribbon.ViewInfo { internal class Unused { } }

namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode { Show }

    public class RibbonForm : Form
    {
        public RibbonForm()
        {
            // The dark skin that the designer's white group-box text is written for.
            BackColor = Color.FromArgb(45, 45, 48);
        }

        /// <summary>
        /// Stored only, so the window keeps the default icon, whereas DevExpress's RibbonForm takes
        /// its icon from these options.
        /// </summary>
        public ImageOptions IconOptions { get; } = new ImageOptions();
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    // A tool strip of its pages' items, laid out when initialization ends.
    public class RibbonControl : ToolStrip, ISupportInitialize
    {
        public new List<BarItem> Items { get; } = new List<BarItem>();
        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public BarItem SearchEditItem { get; } = new BarItem();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public ImageOptions EmptyAreaImageOptions { get; } = new ImageOptions();
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowMoreCommandsButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (var group in Pages.SelectMany(page => page.Groups))
            {
                if (base.Items.Count > 0)
                {
                    base.Items.Add(new ToolStripSeparator());
                }
                foreach (var item in group.ItemLinks)
                {
                    base.Items.Add(item);
                    if (item is BarEditItem editItem)
                    {
                        base.Items.Add(new ToolStripControlHost(editItem.Edit.Box) { Width = editItem.EditWidth });
                    }
                }
            }
        }
    }

    public class RibbonPage : Component
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum TextEditStyles { Standard, DisableTextEditor }

    // Looks only: the box draws its own button and shows the display member.
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) { }
    }
}

namespace DevExpress.XtraEditors.Drawing { internal class Unused { } }
namespace DevExpress.XtraEditors.Popup { internal class Unused { } }
namespace DevExpress.XtraEditors.ViewInfo { internal class Unused { } }

namespace DevExpress.XtraEditors.Repository
{
    // The settings of an editor, applied to the Windows Forms control that shows it.
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox box;
        internal RepositoryItemTextEdit(TextBox box) { this.box = box; }
        public bool UseSystemPasswordChar { get => box.UseSystemPasswordChar; set => box.UseSystemPasswordChar = value; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBox box;
        internal RepositoryItemComboBox(ComboBox box) { this.box = box; }
        public ComboBox.ObjectCollection Items => box.Items;

        public TextEditStyles TextEditStyle
        {
            get => box.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
            set => box.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
    }

    // EditValue is the chosen row's ValueMember, or the row itself when there is none.
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        internal readonly ComboBox Box;
        public RepositoryItemLookUpEdit() : this(new ComboBox()) { }

        internal RepositoryItemLookUpEdit(ComboBox box)
        {
            Box = box;
            Box.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Kept but never shown: the stub's box lists only the display member, while DevExpress's
        /// drop-down shows these columns.
        /// </summary>
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        /// <summary>
        /// Stored only, whereas DevExpress shows this text in the box when the edit value is null.
        /// </summary>
        public string NullText { get; set; }
        public object DataSource
        {
            get => Box.DataSource;
            set
            {
                if (value != null && value == Box.DataSource)
                {
                    ((CurrencyManager)Box.BindingContext[value]).Refresh(); // the same list again is read afresh
                }
                else
                {
                    Box.DataSource = value;
                }
            }
        }
        public string DisplayMember { get => Box.DisplayMember; set => Box.DisplayMember = value; }
        public string ValueMember { get => Box.ValueMember; set => Box.ValueMember = value; }

        public object EditValue
        {
            get => string.IsNullOrEmpty(ValueMember) ? Box.SelectedItem : Box.SelectedValue;
            set
            {
                if (string.IsNullOrEmpty(ValueMember))
                {
                    Box.SelectedItem = value;
                }
                else
                {
                    Box.SelectedValue = value;
                }
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button { }

    public class LabelControl : Label { }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }
        public RepositoryItemTextEdit Properties { get; }
        public object MenuManager { get; set; }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; }
        public object MenuManager { get; set; }
    }

    public class LookUpEdit : ComboBox
    {
        public LookUpEdit() { Properties = new RepositoryItemLookUpEdit(this); }
        public RepositoryItemLookUpEdit Properties { get; }
        public object MenuManager { get; set; }
        public object EditValue { get => Properties.EditValue; set => Properties.EditValue = value; }
        public event EventHandler EditValueChanged { add => SelectedIndexChanged += value; remove => SelectedIndexChanged -= value; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : Form { }

    public class WaitForm : Form
    {
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
    }

    // A splash screen type shows at once and closes when the parent form shows; a wait form type shows on demand.
    public class SplashScreenManager : Component
    {
        private readonly Form parentForm;
        private readonly Type formType;
        private WaitForm waitForm;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored, so windows appear and close at once, without
        /// DevExpress's fade effects.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.formType = formType;
            if (typeof(SplashScreen).IsAssignableFrom(formType))
            {
                var splashScreen = (Form)Activator.CreateInstance(formType);
                splashScreen.Show();
                Application.DoEvents();
                parentForm.Shown += (sender, e) => splashScreen.Close();
            }
        }

        public int ClosingDelay { get; set; }

        public void ShowWaitForm()
        {
            waitForm = (WaitForm)Activator.CreateInstance(formType);
            waitForm.Show(parentForm);
        }

        public void SetWaitFormCaption(string caption) => waitForm.SetCaption(caption);
        public void SetWaitFormDescription(string description) => waitForm.SetDescription(description);
        public void CloseWaitForm() => waitForm.Close();
    }
}

namespace DevExpress.XtraGrid
{
    // A data grid whose columns and events come from its main view.
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = Color.White;
        }

        public GridView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public Control EmbeddedNavigator { get; } = new Control();
        public object MenuManager { get; set; }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            // Raised on every current-cell change, including when only the column moves within a
            // row, and with -1 when there is no current cell; DevExpress raises FocusedRowChanged
            // only when the focused row changes.
            MainView?.RaiseFocusedRowChanged(CurrentCell?.RowIndex ?? -1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (RowCount == 0 && MainView != null)
            {
                var bounds = new Rectangle(0, ColumnHeadersHeight, Width, Height - ColumnHeadersHeight);
                MainView.RaiseCustomDrawEmptyForeground(new CustomDrawEventArgs(e.Graphics, bounds, new AppearanceObject { Font = Font }));
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Only FormatString reaches the grid column built in EndInit, and FormatType is never
        /// read, while DevExpress applies FormatString only when FormatType is not None.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Never }

    public class BaseView : Component { }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewOptions
    {
        public bool Editable { get; set; } = true;
        public bool AllowFilter { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool EnableColumnMenu { get; set; }
        public bool ShowGroupPanel { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    // Its grid control gets the visible columns when initialization ends.
    public class GridView : BaseView, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public string Name { get; set; }
        public int DetailHeight { get; set; }
        public GridViewOptions OptionsBehavior { get; } = new GridViewOptions();
        public GridViewOptions OptionsCustomization { get; } = new GridViewOptions();
        public GridViewOptions OptionsMenu { get; } = new GridViewOptions();
        public GridViewOptions OptionsView { get; } = new GridViewOptions();
        public event EventHandler<FocusedRowChangedEventArgs> FocusedRowChanged;
        public event EventHandler<CustomDrawEventArgs> CustomDrawEmptyForeground;
        public int RowCount => GridControl.RowCount;

        /// <summary>
        /// Throws for a handle outside the rows, such as -1, whereas DevExpress's GetRow returns
        /// null for an invalid handle.
        /// </summary>
        public object GetRow(int rowHandle) => GridControl.Rows[rowHandle].DataBoundItem;

        internal void RaiseFocusedRowChanged(int rowHandle) => FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(rowHandle));
        internal void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e) => CustomDrawEmptyForeground?.Invoke(this, e);

        public void BeginInit() { }

        public void EndInit()
        {
            GridControl.ReadOnly = !OptionsBehavior.Editable;
            foreach (var column in Columns.Where(column => column.Visible).OrderBy(column => column.VisibleIndex))
            {
                GridControl.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.Name,
                    DataPropertyName = column.FieldName,
                    HeaderText = column.Caption,
                    MinimumWidth = column.MinWidth,
                    Width = column.Width,
                    DefaultCellStyle = { Format = column.DisplayFormat.FormatString },
                    SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable,
                });
            }
        }
    }
}
