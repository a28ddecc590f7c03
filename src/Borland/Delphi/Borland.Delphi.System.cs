using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
	/// <summary>
	/// Base of every metaclass: the type its instances have and the metaclass of the parent class.
	/// </summary>
	public class ClassRef
	{
		protected RuntimeTypeHandle FInstanceTypeHandle;
		protected ClassRef FClassParent;
	}

	/// <summary>
	/// implemented ERuntimeError exception
	/// </summary>
	/// <remarks>
	/// ERuntimeError is a subclass of Exception.
	/// </remarks>
	[TUnitName("Borland.Delphi.System")]
	public class ERuntimeError : Exception
	{
		/// <summary>
		/// Same unit initialization as EDiskFull.
		/// </summary>
		static ERuntimeError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		/// <summary>
		/// Initializes a new instance of the .NET Framework class.
		/// </summary>
		public ERuntimeError()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the .NET Framework class with the specified error message.
		/// </summary>
		public ERuntimeError(string message)
			: base(message)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the .NET Framework class with a specified error message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		public ERuntimeError(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class RuntimeErrorClass : ClassRef
		{
			public static RuntimeErrorClass Prototype;
			
			public RuntimeErrorClass()
			{
				FInstanceTypeHandle = typeof(ERuntimeError).TypeHandle;
			}

			static RuntimeErrorClass()
			{
				Prototype = new RuntimeErrorClass();
				RuntimeHelpers.RunClassConstructor(typeof(ERuntimeError).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				return new ERuntimeError();
			}
			
			public virtual object CreateInstance(string message)
			{
				return new ERuntimeError(message);
			}

			public virtual object CreateInstance(string message, Exception innerException)
			{
				return new ERuntimeError(message, innerException);
			}
		}
	}

	/// <summary>
	/// implemented EDiskFull exception
	/// </summary>
	/// <remarks>
	/// EDiskFull is a subclass of ERuntimeError.
	/// </remarks>
	[TUnitName("Borland.Delphi.System")]
	public class EDiskFull : ERuntimeError
	{
		/// <summary>
		/// Runs the System unit's class constructor before this exception type is first used.
		/// </summary>
		static EDiskFull()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		/// <summary>
		/// Initializes a new instance of the .NET Framework class.
		/// </summary>
		public EDiskFull()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the .NET Framework class with the specified error message.
		/// </summary>
		public EDiskFull(string message)
			: base(message)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the .NET Framework class with a specified error message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		public EDiskFull(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Metaclass for EDiskFull. Each CreateInstance overload returns a new EDiskFull through
		/// the matching constructor.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class DiskFullMetaclass : ERuntimeError.RuntimeErrorClass
		{
			public new static DiskFullMetaclass Prototype;
			
			public DiskFullMetaclass()
			{
				FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
				// Reading RuntimeErrorClass.Prototype triggers that class's static constructor, so
				// the parent prototype exists before it is linked here.
				FClassParent = ERuntimeError.RuntimeErrorClass.Prototype;
			}

			static DiskFullMetaclass()
			{
				Prototype = new DiskFullMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
			}

			public override object CreateInstance()
			{
				return new EDiskFull();
			}
			
			public override object CreateInstance(string message)
			{
				return new EDiskFull(message);
			}

			public override object CreateInstance(string message, Exception innerException)
			{
				return new EDiskFull(message, innerException);
			}
		}
	}

	/// <summary>
	/// implemented EInvalidInput exception
	/// </summary>
	/// <remarks>
	/// EInvalidInput is a subclass of ERuntimeError.
	/// </remarks>
	[TUnitName("Borland.Delphi.System")]
	public class EInvalidInput : ERuntimeError
	{
		/// <summary>
		/// Same unit initialization as EDiskFull.
		/// </summary>
		static EInvalidInput()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		/// <summary>
		/// Initializes a new instance of the .NET Framework class.
		/// </summary>
		public EInvalidInput()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the .NET Framework class with the specified error message.
		/// </summary>
		public EInvalidInput(string message)
			: base(message)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the .NET Framework class with a specified error message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		public EInvalidInput(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class InvalidInputMetaclass : ERuntimeError.RuntimeErrorClass
		{
			public new static InvalidInputMetaclass Prototype;
			
			public InvalidInputMetaclass()
			{
				FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
				// Same parent link as the EDiskFull metaclass.
				FClassParent = ERuntimeError.RuntimeErrorClass.Prototype;
			}

			static InvalidInputMetaclass()
			{
				Prototype = new InvalidInputMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
			}

			public override object CreateInstance()
			{
				return new EInvalidInput();
			}
			
			public override object CreateInstance(string message)
			{
				return new EInvalidInput(message);
			}

			public override object CreateInstance(string message, Exception innerException)
			{
				return new EInvalidInput(message, innerException);
			}
		}
	}

	/// <summary>
	/// implemented EClassDelegatorError exception
	/// </summary>
	/// <remarks>
	/// EClassDelegatorError is a subclass of Exception.
	/// </remarks>
	[TUnitName("Borland.Delphi.System")]
	public class EClassDelegatorError : Exception
	{
		/// <summary>
		/// Same unit initialization as EDiskFull.
		/// </summary>
		static EClassDelegatorError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		/// <summary>
		/// Initializes a new instance of the .NET Framework class.
		/// </summary>
		public EClassDelegatorError()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the .NET Framework class with the specified error message.
		/// </summary>
		public EClassDelegatorError(string message)
			: base(message)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the .NET Framework class with a specified error message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		public EClassDelegatorError(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Unlike the runtime-error metaclasses, this one derives from ClassRef and sets no
		/// FClassParent.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class DelegatorErrorMetaclass : ClassRef
		{
			public static DelegatorErrorMetaclass Prototype;
			
			public DelegatorErrorMetaclass()
			{
				FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
			}

			static DelegatorErrorMetaclass()
			{
				Prototype = new DelegatorErrorMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				return new EClassDelegatorError();
			}
			
			public virtual object CreateInstance(string message)
			{
				return new EClassDelegatorError(message);
			}

			public virtual object CreateInstance(string message, Exception innerException)
			{
				return new EClassDelegatorError(message, innerException);
			}
		}
	}

	/// <summary>
	/// A text file: its mode, its name, and the reader or writer that FileTextDeviceFactory opens.
	/// </summary>
	public class Text
	{
		public ushort Mode;
		public string Filename;
		public System.IO.TextReader Reader;
		public System.IO.TextWriter Writer;
	}

	public class TUnitNameAttribute : Attribute
	{
		public TUnitNameAttribute(string unitName)
		{
		}
	}

	public class TAliasTypeAttribute : Attribute
	{
		public TAliasTypeAttribute(Type aliasType)
		{
		}
	}

	public class TSetElementTypeAttribute : Attribute
	{
		public TSetElementTypeAttribute(Type elementType)
		{
		}
	}

	public class TSubrangeAttribute : Attribute
	{
	}

	public class TInt32SubrangeAttribute : Attribute
	{
		public TInt32SubrangeAttribute(int minValue, int maxValue, Type subrangeType)
		{
		}
	}

	internal class FileTextDeviceFactory : ITextDeviceFactory
	{
		private const ushort fmClosed = 0xD7B0;
		private const ushort fmInput = 0xD7B1;
		private const ushort fmOutput = 0xD7B2;
		private const ushort fmInOut = 0xD7B3;

		/// <summary>
		/// Runs the System unit's class constructor before the factory is first used.
		/// </summary>
		static FileTextDeviceFactory()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		/// <summary>
		/// Does nothing unless t.Mode already lies between fmInput and fmInOut, and it always
		/// returns 0.
		/// </summary>
		public int Open(Text t, ushort Mode)
		{
			int result = 0;
			if (t.Mode >= fmInput && t.Mode <= fmInOut)
			{
				if (Mode == fmInput)
				{
					// The reader starts with AnsiEncoding but switches if the file begins with a
					// byte-order mark.
					t.Reader = new System.IO.StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
					t.Writer = null;
				}
				else
				{
					// A mode matching the fmOutput mask opens a writer. It appends only for
					// fmInOut and overwrites the file otherwise. A mode matching neither branch
					// leaves Reader and Writer as they were.
					if ((Mode & fmOutput) == fmOutput)
					{
						t.Writer = new System.IO.StreamWriter(t.Filename, Mode == fmInOut);
						t.Reader = null;
					}
				}
				if (result == 0)
				{
					// result is never changed, so the new mode is stored whenever the range check
					// passes.
					t.Mode = Mode;
				}
			}
			return result;
		}

		/// <summary>
		/// Works on an already closed Text because null fields are skipped. It always ends with the
		/// mode set to fmClosed and returns 0.
		/// </summary>
		public int Close(Text t)
		{
			// Closes the reader's underlying stream; the writer is closed itself, so that what it
			// still buffers is written first.
			if (t.Reader != null)
			{
				((System.IO.StreamReader)t.Reader).BaseStream.Close();
			}
			if (t.Writer != null)
			{
				t.Writer.Close();
			}
			t.Reader = null;
			t.Writer = null;
			t.Mode = fmClosed;
			return 0;
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		protected internal class FileTextDeviceMetaclass : ClassRef
		{
			public static FileTextDeviceMetaclass Prototype;
			
			public FileTextDeviceMetaclass()
			{
				FInstanceTypeHandle = typeof(FileTextDeviceFactory).TypeHandle;
			}

			static FileTextDeviceMetaclass()
			{
				Prototype = new FileTextDeviceMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(FileTextDeviceFactory).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				return new FileTextDeviceFactory();
			}
		}
	}
}
