// Stand-in for the DevComponents SuperGrid (commercial, served by no registry): a DataGridView
// whose PrimaryGrid takes the columns and settings that the program's designer code gives it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum EditStartActions { None, MouseUpSelected }

    public enum NewRowEnterKeyBehaviors { None, MoveToNearestCorrespondingCell }

    public enum SelectionGranularity { Row, Cell }

    /// <summary>
    /// A plain DataGridView here, whereas DevComponents' SuperGridControl is its own control; rows,
    /// cells and editing follow DataGridView rules.
    /// </summary>
    public class SuperGridControl : DataGridView
    {
        public SuperGridControl()
        {
            PrimaryGrid = new GridPanel(this);
        }

        public GridPanel PrimaryGrid { get; }
    }

    public class GridPanel
    {
        private readonly SuperGridControl grid;

        public GridPanel(SuperGridControl grid)
        {
            this.grid = grid;
            Columns = new GridColumnCollection(grid);
        }

        public GridColumnCollection Columns { get; }
        /// <summary>
        /// These style objects are only stored and nothing applies them to the grid, unlike
        /// SuperGrid, which renders with them.
        /// </summary>
        public DefaultVisualStyles DefaultVisualStyles { get; } = new DefaultVisualStyles();
        public FocusCellFormatting FocusCellFormatting { get; } = new FocusCellFormatting();
        public bool ExportStartAtActiveExportExtentOnly { get; set; }
        public NewRowEnterKeyBehaviors NewRowEnterKeyBehavior { get; set; }
        public SelectionGranularity SelectionGranularity { get; set; }
        public bool ShowTreeLines { get; set; }

        public bool AutoGenerateColumns
        {
            get { return grid.AutoGenerateColumns; }
            set { grid.AutoGenerateColumns = value; }
        }

        public bool ReadOnly
        {
            get { return grid.ReadOnly; }
            set { grid.ReadOnly = value; }
        }
    }

    public class GridColumnCollection
    {
        private readonly SuperGridControl grid;

        public GridColumnCollection(SuperGridControl grid)
        {
            this.grid = grid;
        }

        public void Add(GridColumn column)
        {
            grid.Columns.Add(column);
        }
    }

    public class GridColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// EditorType and the other settings on this class are ignored; SuperGrid uses EditorType
        /// to pick the cell editor.
        /// </summary>
        public Type EditorType { get; set; }
        public EditStartActions EditStartOptions { get; set; }
        public string TextDisplayMember { get; set; }
        public string TextMemberPath { get; set; }
        public VisualStyles CellStyles { get; } = new VisualStyles();

        public Alignment TextAlignment
        {
            // The cast works only because both Alignment values equal
            // DataGridViewContentAlignment's MiddleLeft (16) and MiddleCenter (32). The stub has
            // no other alignments.
            get { return (Alignment)DefaultCellStyle.Alignment; }
            set { DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value; }
        }
    }

    public class FocusCellFormatting
    {
        public Color TextColor { get; set; }
    }

    public class GridTextPopupEditControl : TextBox
    {
    }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { MiddleLeft = 16, MiddleCenter = 32 }

    public enum BorderType { None, Solid }

    public enum BorderStyle { None, Raised }

    public class DefaultVisualStyles
    {
        public VisualStyles CaptionStyles { get; } = new VisualStyles();
        public VisualStyles DataCellStyles { get; } = new VisualStyles();
        public VisualStyles GroupRowStyles { get; } = new VisualStyles();
        public VisualStyles HeaderStyles { get; } = new VisualStyles();
        public VisualStyles RowHeaderStyles { get; } = new VisualStyles();
    }

    /// <summary>The named styles of one part of the grid.</summary>
    public class VisualStyles
    {
        public VisualStyle Default { get; } = new VisualStyle();
        public VisualStyle Editor { get; } = new VisualStyle();
        public VisualStyle MultilineEditor { get; } = new VisualStyle();
        public VisualStyle ReadOnly { get; } = new VisualStyle();
        public VisualStyle Selected { get; } = new VisualStyle();
        public VisualStyle SelectedReadOnly { get; } = new VisualStyle();
        public VisualStyle FocusedCell { get; } = new VisualStyle();
        public VisualStyle MultipleSortIndicator { get; } = new VisualStyle();
        public VisualStyle SortIndicator { get; } = new VisualStyle();
        public VisualStyle GroupBackground { get; } = new VisualStyle();
        public VisualStyle GroupByBox { get; } = new VisualStyle();
        public VisualStyle GroupByBoxActive { get; } = new VisualStyle();
        public VisualStyle GroupByIndicator { get; } = new VisualStyle();
        public VisualStyle GroupByText { get; } = new VisualStyle();
        public VisualStyle GroupExpandCollapse { get; } = new VisualStyle();
        public VisualStyle GroupHeader { get; } = new VisualStyle();
        public VisualStyle ColumnHeader { get; } = new VisualStyle();
    }

    public class VisualStyle
    {
        public object Parent { get; set; }
        public string Class { get; set; }
        public bool Custom { get; set; }
        public eCornerType CornerType { get; set; }
        public Background Background { get; } = new Background();
        public Border Border { get; set; } = new Border();
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public Corner Corner { get; } = new Corner();
        public TextStyle Text { get; } = new TextStyle();
    }

    public class Background
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
    }

    public class ColorScheme
    {
        public Color Border1 { get; set; }
        public Color Border2 { get; set; }
        public bool Custom { get; set; }
    }

    public class Corner
    {
        public Size MinimumSize { get; set; }
    }

    public class TextStyle
    {
        public Color Color { get; set; }
        public Indent Indent { get; set; }
    }

    public class Indent
    {
        public Indent(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }

    public class BorderPattern
    {
        public Color Color { get; set; }
        public BorderType Type { get; set; }
        public int Width { get; set; }
    }

    public class Border
    {
        public static Border Single
        {
            get { return new Border(); }
        }

        public BorderPattern Bottom { get; } = new BorderPattern();
        public BorderPattern Left { get; } = new BorderPattern();
        public BorderPattern Right { get; } = new BorderPattern();
        public BorderPattern Top { get; } = new BorderPattern();
        public uint CornerSize { get; set; }
        public bool Custom { get; set; }
        public BorderStyle Style { get; set; }
    }
}
