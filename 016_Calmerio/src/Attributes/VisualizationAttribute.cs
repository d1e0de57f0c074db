/*
 * Holds per-property layout hints: visibility, read-only and enabled state, label position, row
 * and column, X and Y, size and full width. It also defines the label-position and lookup-service
 * enums. Position and size each have an automatic mode that explicit values switch off. Any
 * nonzero Row, Col, X or Y clears AutoLocation. A nonzero Height or Width, or any FullWidth
 * assignment, clears AutoSize.
 */
using System;

namespace Calmerio.Attributes
{
    public enum LabelLocation
    {
        Left,
        Top
    }
    
    public enum LookupServiceType
    {
        StaticMethod,
        WebService
    }

    /// <summary>
    /// Applies only to properties. With AllowMultiple left at its default, a property can carry it
    /// only once.
    /// </summary>
    [AttributeUsageAttribute((AttributeTargets.Property))] 
    public class VisualizationAttribute : Attribute
    {
        bool _readOnly = false;
        bool _visible = true;
        bool _enable = true;
        bool _autoSize = false;
        LabelLocation _labelAt = LabelLocation.Left;
        /// <summary>
        /// Automatic location starts on with every coordinate at zero, so a property with no
        /// position set stays in automatic mode.
        /// </summary>
        bool _autoLocation = true;
        int _row = 0;
        int _col = 0;
        int _x = 0;
        int _y = 0;
        int _height = 0;
        int _width = 0;
        bool _fullWidth = false;
        
        
        public VisualizationAttribute()
        {
        }
        
        /// <summary>
        /// Writes the fields directly, bypassing the Height and Width setters; _autoSize stays at
        /// its default of false either way.
        /// </summary>
        public VisualizationAttribute(int height, int width)
        {
            _height = height;
            _width  = width;
        }

        public VisualizationAttribute(bool visible)
        {
            _visible = visible;
        }

        public bool ReadOnly
        {
            get{return _readOnly;}
            set{_readOnly=value;}
        }

        public bool Visible
        {
            get{return _visible;}
            set{_visible=value;}
        }

        public bool Enable
        {
            get 
            {
                return _enable;
            }
            set 
            {
                _enable=value;
            }
        }

        public bool AutoSize
        {
            get 
            {
                return _autoSize;
            }
            set 
            {
                _autoSize=value;
                if (_autoSize)
                {
                }
            }
        }

        public LabelLocation LableAt
        {
            get 
            {
                return _labelAt;
            }
            set 
            {
                _labelAt=value;
            }
        }

        public bool AutoLocation
        {
            get 
            {
                return _autoLocation;
            }
            // Setting true zeroes X, Y, Row and Col so no explicit position survives; setting
            // false leaves them as they are. For example, Row = 2 followed by AutoLocation = true
            // ends with Row at 0.
            set 
            {
                _autoLocation=value;
                if (_autoLocation)
                {
                    _x=0;
                    _y=0;
                    _row=0;
                    _col=0;
                }
            }
        }

        public int Row
        {
            get 
            {
                return _row;
            }
            // A nonzero row switches automatic location off, but setting 0 does not switch it back
            // on. Col, X and Y follow the same rule.
            set 
            {
                _row=value;
                if (_row!=0)
                    _autoLocation=false;
            }
        }

        public int Col
        {
            get 
            {
                return _col;
            }
            set 
            {
                _col=value;
                if (_col!=0)
                    _autoLocation=false;
            }
        }

        public int X
        {
            get 
            {
                return _x;
            }
            set 
            {
                _x=value;
                if (_x!=0)
                    _autoLocation=false;
            }
        }

        public int Y
        {
            get 
            {
                return _y;
            }
            set 
            {
                _y=value;
                if (_y!=0)
                    _autoLocation=false;
            }
        }

        public int Height
        {
            get 
            {
                return _height;
            }
            // A nonzero height clears AutoSize, while zero leaves it as it was; Width works the
            // same way.
            set 
            {
                _height=value;
                if (_height!=0)
                    _autoSize=false;
            }
        }

        public int Width
        {
            get 
            {
                return _width;
            }
            set 
            {
                _width=value;
                if (_width!=0)
                    _autoSize=false;
            }
        }

        public bool FullWidth
        {
            get 
            {
                return _fullWidth;
            }
            // AutoSize is cleared on every assignment, even FullWidth = false.
            set 
            {
                _fullWidth=value;
                _autoSize=false;
            }
        }
        
        /// <summary>
        /// Unlike the other options this has no backing field, and it starts false.
        /// </summary>
        public bool HighLight { get; set; }
    }
}
