namespace Borland.Delphi;
/// <summary>
/// WordBool is a 2-byte boolean type
/// that can store the values 0 and -1. <br />
/// While WordBool variables are stored as 2-byte integers, you should not
/// think that the possible values of WordBool are limited to 0 or 1.
/// When a WordBool value is converted to an integer, it has either a 0 value,
/// for False, or -1, for True.
/// </summary>
[TSubrange]
[TInt32Subrange(int.MinValue, int.MaxValue, typeof(WordBool))] public enum WordBool : short { MinValue = 0, MaxValue = -1 }

/// <summary>
/// As with WordBool, True is stored as -1, so test against zero rather than comparing with 1.
/// </summary>
[TSubrange]
[TInt32Subrange(int.MinValue, int.MaxValue, typeof(ByteBool))] public enum ByteBool : sbyte { MinValue = 0, MaxValue = -1 }
