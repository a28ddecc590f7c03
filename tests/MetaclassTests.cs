/*
 * Checks that each metaclass prototype creates fresh objects of its own class. The three exception
 * classes are tried through all three constructor shapes; TGlobal and TWebForm1 through the
 * parameterless one only.
 */
using System;
using Borland.Delphi;
using Global;
using WebForm1;
using Xunit;

public class MetaclassTests
{
	static void AssertCreates<T>(Func<object> create, Func<string, object> createWithMessage, Func<string, Exception, object> createWithInner) where T : Exception
	{
		// Two calls must give distinct objects, so a prototype that handed back one cached
		// instance would fail here.
		Assert.NotSame(Assert.IsType<T>(create()), create());
		Assert.Equal("message", Assert.IsType<T>(createWithMessage("message")).Message);
		var inner = new Exception();
		T instance = Assert.IsType<T>(createWithInner("message", inner));
		Assert.Equal("message", instance.Message);
		Assert.Same(inner, instance.InnerException);
	}

	[Fact]
	public void EachPrototypeCreatesNewInstancesOfItsClass()
	{
		ERuntimeError.RuntimeErrorClass diskFull = EDiskFull.DiskFullMetaclass.Prototype;
		// The same overloaded CreateInstance method group is passed three times, and each delegate
		// type chooses which overload binds.
		AssertCreates<EDiskFull>(diskFull.CreateInstance, diskFull.CreateInstance, diskFull.CreateInstance);
		ERuntimeError.RuntimeErrorClass invalidInput = EInvalidInput.InvalidInputMetaclass.Prototype;
		AssertCreates<EInvalidInput>(invalidInput.CreateInstance, invalidInput.CreateInstance, invalidInput.CreateInstance);
		var delegatorError = EClassDelegatorError.DelegatorErrorMetaclass.Prototype;
		AssertCreates<EClassDelegatorError>(delegatorError.CreateInstance, delegatorError.CreateInstance, delegatorError.CreateInstance);
		Assert.IsType<TGlobal>(TGlobal.GlobalMetaclass.Prototype.CreateInstance());
		Assert.IsType<TWebForm1>(TWebForm1.WebForm1Metaclass.Prototype.CreateInstance());
	}
}
