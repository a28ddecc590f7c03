/*
 * The static constructor forces the class constructors of Borland.Delphi.Units.System, Global and
 * WebForm1 to run, in that order, and then calls the empty Init; RunClassConstructor skips any
 * class constructor that has already run.
 */
using System.Runtime.CompilerServices;
#pragma warning disable CS0108, CS0162, CS0219
namespace DataListDemo.Units;
///<summary>DataListDemo 的摘要说明。</summary>
public sealed class DataListDemo
{
    static DataListDemo()
    {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
        Init();
    }
    public static void Init()
    {
    }
}
#pragma warning restore CS0108, CS0162, CS0219
