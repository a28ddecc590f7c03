/*
 * Declares shared types: a line-break style enum, interfaces for opening and closing Text devices,
 * for notification before an object is freed and for looking up a method by name on a class,
 * callback delegate signatures, and package flags in both bit-set and ordinal form.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Borland.Delphi;
public enum TTextLineBreakStyle : byte
{
    tlbsLF,
    tlbsCRLF
}
public interface ITextDeviceFactory
{
   int Open(Text t, ushort Mode);
   int Close(Text t);
}

public delegate string TVCLGetClassName(System.Type AType, string ASuggestedName);

public delegate void TVCLFreeNotify(object AInstance);

public delegate void TVCLInitLocaleOverride();

public delegate void _FinalizeHandler();

public interface IFreeNotify
{
   void BeforeFree();
}

public interface IProxySystemSupport
{
   bool GetMethodAddress([TAliasType(typeof(ClassRef))] ClassRef AClass, [In] string AName, out MemberInfo ACode);
}
[Serializable]
[System.Flags]
[TSetElementType(typeof(TPackageFlag))]
public enum TPackageFlags : byte
{
   /// <summary>
   /// Each bit equals 1 shifted left by the ordinal of the same-named TPackageFlag member; for
   /// example, pfDuplicateEnable has ordinal 3, giving 0b1000.
   /// </summary>
   pf_NeverBuild = 0b00000001,
   pf_DesignOnly = 0b00000010,
   pf_RunOnly = 0b00000100,
   pfDuplicateEnable = 0b00001000
}
public enum TPackageFlag : byte
{
   pf_NeverBuild,
   pf_DesignOnly,
   pf_RunOnly,
   pfDuplicateEnable
}
