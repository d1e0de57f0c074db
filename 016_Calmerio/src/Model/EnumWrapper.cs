/*
 * Two wrappers, each holding a single CGRNodeType or CGRSerCodeResetMode value. Each exposes the
 * value both as the enum and as an int id, and converts implicitly both ways, the same pattern as
 * BillStatusWrapper.
 */
using System;

namespace Calmerio.Model
{
    #region CGNodeTypeWrapper
    public class CGNodeTypeWrapper
    {
        CGRNodeType _t;

        public int id
        {
            // For an int-backed enum the hash code is the numeric value, so a grid or list can
            // bind to id as a number.
            get { return this._t.GetHashCode(); }
            // Enum.ToObject accepts numbers with no named member and stores them unchanged.
            set { this._t = (CGRNodeType)Enum.ToObject(typeof(CGRNodeType), value); }
        }

        public CGRNodeType EnumValue { get { return _t; } set { _t = value; } }

        public static implicit operator CGNodeTypeWrapper(CGRNodeType p)
        {
            return new CGNodeTypeWrapper { EnumValue = p };
        }
        /// <summary>
        /// A null wrapper throws NullReferenceException here.
        /// </summary>
        public static implicit operator CGRNodeType(CGNodeTypeWrapper pw)
        {
            return pw.EnumValue;
        }
    }
    #endregion

    #region CGRSerCodeResetModeWrapper
    public class CGRSerCodeResetModeWrapper
    {
        CGRSerCodeResetMode _t;

        public int id
        {
            get { return this._t.GetHashCode(); }
            // Any int is accepted, named in CGRSerCodeResetMode or not.
            set { this._t = (CGRSerCodeResetMode)Enum.ToObject(typeof(CGRSerCodeResetMode), value); }
        }

        public CGRSerCodeResetMode EnumValue { get { return _t; } set { _t = value; } }

        public static implicit operator CGRSerCodeResetModeWrapper(CGRSerCodeResetMode p)
        {
            return new CGRSerCodeResetModeWrapper { EnumValue = p };
        }
        public static implicit operator CGRSerCodeResetMode(CGRSerCodeResetModeWrapper pw)
        {
            return pw.EnumValue;
        }
    }
    #endregion
}
