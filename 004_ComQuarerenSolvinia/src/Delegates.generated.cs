using System;

/// <summary>
/// After PP, letters encode parameters; after underscore, the return type.
/// </summary>
delegate bool _JniMarshal_PPJJLI_Z (IntPtr jnienv, IntPtr klass, long p0, long p1, IntPtr p2, int p3);
delegate void _JniMarshal_PPLILZL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, bool p3, IntPtr p4);
delegate IntPtr _JniMarshal_PPLLLLLLZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, bool p6);
