using System;
using System.Collections.Generic;
using DrawingBoard2.Shapes;

namespace DrawingBoard2
{
    /// <summary>
    /// The board's shapes, back to front, and the selected one.
    /// </summary>
    public class ShapeManager
    {
        private readonly List<ShapeElement> _shapes = new List<ShapeElement>();
        private ShapeElement _selectedElement;

        public event EventHandler SelectedElementChanged;

        public List<ShapeElement> Shapes
        {
            get { return _shapes; }
        }

        public ShapeElement SelectedElement
        {
            get { return _selectedElement; }
            set
            {
                if (_selectedElement == value)
                    return;
                _selectedElement = value;
                if (SelectedElementChanged != null)
                    SelectedElementChanged(this, EventArgs.Empty);
            }
        }
    }
}
