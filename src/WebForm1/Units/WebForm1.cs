/*
 * The static constructor first forces the class constructor of Borland.Delphi.Units.System to run
 * and then calls the empty Init; a nested static class holds one TWebForm1 field.
 */
using System.Runtime.CompilerServices;
#pragma warning disable CS0108, CS0162, CS0219
namespace WebForm1.Units;
///<summary>WebForm1 的摘要说明。</summary>
public sealed class WebForm1
{
    static WebForm1()
    {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        Init();
    }
    public static void Init()
    {
    }
    static class Alias
    {
        static TWebForm1 TWebForm1;
    }
}
#pragma warning restore CS0108, CS0162, CS0219
