// Stand-in for GridViewExtensions (filter factory): DefaultGridFilterFactory holds the settings the
// DataGridFilterExtender reads when it builds its filter boxes.
using System;
using System.Windows.Forms.VisualStyles;

namespace GridViewExtensions
{
    /// <summary>The kind of filter factory an extender uses.</summary>
    public enum GridFilterFactoryType { DefaultGridFilterFactory }
}

namespace GridViewExtensions.GridFilterFactories
{
    /// <summary>Settings for the filter boxes: distinct-value drop-downs or text boxes, and their layout.</summary>
    public class DefaultGridFilterFactory
    {
        private bool createDistinctGridFilters;
        private int textBoxHeight;

        /// <summary>Raised when a setting changes, so the extender rebuilds its boxes.</summary>
        internal event EventHandler Changed;

        /// <summary>True: each box is a drop-down of the column's distinct values; false: a text box.</summary>
        public bool CreateDistinctGridFilters
        {
            get { return createDistinctGridFilters; }
            set { createDistinctGridFilters = value; OnChanged(); }
        }

        /// <summary>The least height of the filter row.</summary>
        public int TextBoxHeight
        {
            get { return textBoxHeight; }
            set { textBoxHeight = value; OnChanged(); }
        }

        // The boxes have no buttons, so the two alignments are kept only.
        public System.Drawing.ContentAlignment HorizontalButtonAlign { get; set; }

        public VerticalAlignment VerticalButtonAlign { get; set; }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}
