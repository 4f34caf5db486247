/*
 * xUnit tests that build a root, context and injector chain and load Module bindings. They check
 * resolution, scope routing, member injection, removal and disposal.
 */
using System;
using System.Collections.Generic;
using CALTAVIA.IOC;
using CALTAVIA.IOC.Binding;
using CALTAVIA.IOC.Injection;
using Xunit;

public class Part : IDisposable {
	public bool Disposed;
	public void Dispose() { Disposed = true; }
}

public class Car {
	public Part Engine;
	[Inject] private Part wheel = null;
	[Inject] public Part Seat { get; set; }
	public Part Wheel => wheel;
	public Car() { }
	/// <summary>
	/// Injection picks this constructor over Car(), so Engine is set only when the injector creates
	/// the Car itself.
	/// </summary>
	public Car(Part engine) { Engine = engine; }
}

public class Module : IOCModule {
	public Part Given = new Part();
	protected override void Configure() {
		Bind<Car>().To<Car>();
		// Unnamed singleton Part, which every unnamed Part dependency receives, whether it is a
		// constructor parameter or a marked member.
		Bind<Part>().To<Part>().AsSingleton();
		// With no To call the target is Part itself, and the test expects an instance that differs
		// from the singleton.
		Bind<Part>().NameTo("spare");
		Bind<Part>().NameTo("given").ToObject(Given);
		Bind<string>().ToObject("obj");
		// Routed up to the context, so every injector on that context sees it.
		Bind<int>().To(new ObjectProvider(1)).In(BindingScope.CONTEXT);
		// Routed to the root, so injectors on any context of that root see it.
		Bind<long>().ToObject(2L).In(BindingScope.GLOBAL);
	}
}

public class InjectorTests {
	static DefaultInjector NewInjector(Module module) {
		DefaultInjector injector = new DefaultInjector(new DefaultInjectorContext(new DefaultContextRoot()));
		// AddModule disposes the module by default; Module keeps the empty Dispose, so Given stays
		// usable.
		injector.AddModule(module);
		return injector;
	}

	[Fact]
	public void ModuleChainProvidesObjects() {
		Module module = new Module();
		DefaultInjector injector = NewInjector(module);
		Car a = injector.GetObject<Car>(), b = injector.GetObject<Car>();
		Assert.NotSame(a, b);
		Assert.Same(injector.GetObject<Part>(), a.Engine);
		Assert.NotSame(a.Engine, injector.GetObject<Part>("spare"));
		Assert.Same(module.Given, injector.GetObject<Part>("given"));
		Assert.Equal("obj", injector.GetObject<string>());
		Assert.Equal(1, injector.GetObject<int>());
	}

	[Fact]
	public void ScopesDecideWhoSeesBinding() {
		DefaultContextRoot root = new DefaultContextRoot();
		DefaultInjectorContext context = new DefaultInjectorContext(root);
		DefaultInjector a = new DefaultInjector(context), b = new DefaultInjector(context);
		DefaultInjector other = new DefaultInjector(new DefaultInjectorContext(root));
		a.AddModule(new Module());
		Assert.Equal("obj", a.GetObject<string>());
		// string has injector scope, so only injector a holds it.
		Assert.False(b.HasBinding(new Key(typeof(string))));
		Assert.Equal(1, b.GetObject<int>());
		// other has its own context and so no int, but long sits in the shared root.
		Assert.False(other.HasBinding(new Key(typeof(int))));
		Assert.Equal(2L, other.GetObject<long>());
	}

	[Fact]
	public void NewObjectAndInjectMemberFillMarkedMembers() {
		DefaultInjector injector = NewInjector(new Module());
		Part part = injector.GetObject<Part>();
		Car car = injector.NewObject<Car>();
		Assert.Same(part, car.Engine);
		Assert.Same(part, car.Wheel);
		Assert.Same(part, car.Seat);
		car = injector.InjectMember(new Car());
		Assert.Null(car.Engine);
		Assert.Same(part, car.Wheel);
	}

	[Fact]
	public void WarehouseFindsAndRemovesBindings() {
		DefaultInjector injector = NewInjector(new Module());
		Key key = new Key(typeof(string)), contextKey = new Key(typeof(int));
		Assert.True(injector.TryGetBinding(key, out Binding binding));
		Assert.Same(binding, injector.RemoveBinding(key));
		Assert.False(injector.HasBinding(key));
		// Nothing is left anywhere in the chain, so removal returns null.
		Assert.Null(injector.RemoveBinding(key));
		Assert.Throws<KeyNotFoundException>(() => injector.GetBinding(key));
		Assert.False(injector.TryGetObject(key, out object obj));
		Assert.Null(obj);
		// Removal walks up from the injector and takes the int binding out of the context.
		Assert.NotNull(injector.RemoveBinding(contextKey));
		Assert.False(injector.Context.HasBinding(contextKey));
	}

	[Fact]
	public void DisposeDestroysSingletonOnly() {
		Module module = new Module();
		DefaultInjector injector = NewInjector(module);
		Part singleton = injector.GetObject<Part>();
		injector.GetObject<Part>("given");
		// Dispose reaches only this injector's own bindings. The test expects the singleton to be
		// disposed and the given object left alone, since ObjectProvider never disposes it.
		injector.Dispose();
		Assert.True(singleton.Disposed);
		Assert.False(module.Given.Disposed);
		Assert.False(injector.HasBinding(new Key(typeof(Part))));
	}
}
