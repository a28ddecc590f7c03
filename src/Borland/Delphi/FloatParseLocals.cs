/*
 * Holds integer counters, a string and two doubles in one struct; LayoutKind.Auto lets the runtime
 * reorder its fields, so the memory layout is not fixed.
 */
using System.Runtime.InteropServices;

namespace Borland.Delphi;
#pragma warning disable CS0626
#pragma warning disable CS0649
[StructLayout(LayoutKind.Auto)]
internal struct FloatParseLocals
#pragma warning restore CS0626
#pragma warning restore CS0649
{
    public int I;
    public int Len;
    public int K;
    public double LDouble;
    public string S;
    public int Digit;
    public double LResult;
}
