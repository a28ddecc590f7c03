/*
 * The static constructor first forces the class constructor of Borland.Delphi.Units.System to run
 * and then calls the empty Init; a nested static class holds one TGlobal field.
 */
using System.Runtime.CompilerServices;
#pragma warning disable CS0108, CS0162, CS0219
namespace Global.Units;
///<summary>global 的摘要说明。</summary>
public sealed class Global
{
    static Global()
    {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        Init();
    }
    public static void Init()
    {
    }
    static class Alias
    {
        static TGlobal TGlobal;
    }
}
#pragma warning restore CS0108, CS0162, CS0219
