/*
 * Holds a ready flag, flags and two pointers in 4-byte-packed sequential layout, returning one
 * pointer picked by a selector.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioConversion
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct PackedState
    {
        public bool IsReady;

        public int Flags;

        public IntPtr DefaultValue;

        public IntPtr AlternateValue;

        public IntPtr SelectValue(int selector)
        {
            // Any nonzero selector, such as 1 or -1, yields AlternateValue; only zero yields
            // DefaultValue.
            if (selector != 0)
            {
                return AlternateValue;
            }
            return DefaultValue;
        }
    }
}
