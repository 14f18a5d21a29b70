/*
 * Paints each cell of a DataGrid text column itself. It reads the cell's value from the PDAViewRow
 * behind the bound row and right-aligns Int32 and Decimal columns. Rows that are not selected get
 * their colors from their PozycjeRow. A row counts as selected when the grid's foreground color
 * equals SelectionForeColor, so that property must match the grid's selection color. CurrentFont
 * must be set before painting, since Paint measures and draws with it.
 */
using System;
using System.Windows.Forms;

namespace BRATANIA.PdaGui
{
    public class BRATANIAColumnStyle : DataGridTextBoxColumn
    {
        System.Drawing.Font font;
        System.Drawing.Color selFore;
        System.Drawing.Color selBack;

        public System.Drawing.Font CurrentFont
        {
            get
            {
                return font;
            }
            set
            {
                font = value;
            }
        }
        public System.Drawing.Color SelectionForeColor
        {
            get
            {
                return selFore;
            }
            set
            {
                selFore = value;
            }
        }
        public System.Drawing.Color SelectionBackColor
        {
            get
            {
                return selBack;
            }
            set
            {
                selBack = value;
            }
        }
        protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, CurrencyManager source, int rowNum, System.Drawing.Brush backBrush, System.Drawing.Brush foreBrush, bool alignToRight)
        {
            // The bound list must hold DataRowViews over PDAViewRow rows, or these casts throw
            // InvalidCastException.
            System.Data.DataRowView dr = (System.Data.DataRowView)source.List[rowNum];
            BO.DataSetArkusz.PDAViewRow dpv = (BO.DataSetArkusz.PDAViewRow)dr.Row;
            string str = dpv[this.MappingName].ToString().Trim();
            bool rightAlign = false;
            if (dpv.Table.Columns[this.MappingName].DataType == typeof(Int32) || dpv.Table.Columns[this.MappingName].DataType == typeof(Decimal))
            {
                rightAlign = true;
            }
            // Assumes the grid passes SolidBrush instances, since only they expose a single Color.
            System.Drawing.Color backColor = ((System.Drawing.SolidBrush)backBrush).Color;
            System.Drawing.Color foreColor = ((System.Drawing.SolidBrush)foreBrush).Color;

            // Selected rows keep the grid's own brush colors; every other row is recolored from
            // its related PozycjeRow.
            if (foreColor != this.selFore)
            {
                foreColor = BO.GUIControl.GetForeColor(dpv.PozycjeRow);
                backColor = BO.GUIControl.GetBackColor(dpv.PozycjeRow);
            }

            int rWidth;
            int rX;
            if (rightAlign)
            {
                // Example: bounds X=10, Width=80, text measured at 30.6 gives rWidth 30 and rX
                // 10+80-30-1=59, leaving a one-pixel right margin.
                rWidth = (int)Math.Floor(g.MeasureString(str, this.font).Width);
                rX = bounds.X + bounds.Width - rWidth - 1;
            }
            else
            {
                rWidth = bounds.Width;
                rX = bounds.Left;
            }
            // Text wider than the cell, such as 95 in an 80-wide cell, falls back to the full cell
            // from its left edge, so drawing stays inside bounds.
            if (rWidth > bounds.Width)
            {
                rWidth = bounds.Width;
                rX = bounds.Left;
            }
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(rX, bounds.Y, rWidth, bounds.Height);

            // The background covers the whole cell, while the text is confined to rect; both
            // brushes are disposed after use.
            using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(backColor))
                g.FillRectangle(brush, bounds);
            using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(foreColor))
                g.DrawString(str, font, brush, rect);
            
        }
    }
}
