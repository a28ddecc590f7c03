using System.Text;
#pragma warning disable CS0108, CS0162, CS0219
namespace Borland.Delphi.Units;
///<summary>The Borland.Delphi System unit: AnsiEncoding is the encoding text files are read with.</summary>
public sealed class System
{
    public static Encoding AnsiEncoding;
    static System()
    {
        Init();
    }
    public static void Init()
    {
        AnsiEncoding = Encoding.Default;
    }
}
#pragma warning restore CS0108, CS0162, CS0219
