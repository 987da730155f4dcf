/*
 * Checks the editor library's COM event providers against the EditorHost event source. For each
 * event interface, handlers added through the provider must be advised as sinks, receive each
 * fired event in the order added, and drop out when removed or when the provider is disposed. A
 * second test loads every type of the interop assembly and resolves its members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Editor;
using HostStandIn;
using Xunit;

public class EditorEventTests
{
    // An argument for the events that carry a point, a display or an object.
    class Arg : ESRI.ArcGIS.Geometry.IPoint, ESRI.ArcGIS.Display.IDisplay, ESRI.ArcGIS.Geodatabase.IObject { }

    readonly List<string> _calls = new List<string>();

    // A handler of the event's delegate type that records its name and the arguments it gets.
    Delegate Handler(Type eventInterface, MethodInfo ev, string name)
    {
        // For a source interface N.I and a method M the delegate type is N.I_MEventHandler, the
        // naming the interop assembly uses.
        Type type = eventInterface.Assembly.GetType(eventInterface.FullName + "_" + ev.Name + "EventHandler");
        ParameterExpression[] ps = type.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
        Expression record = Expression.Call(Expression.Constant(this), typeof(EditorEventTests).GetMethod(nameof(Record), BindingFlags.NonPublic | BindingFlags.Instance),
            Expression.Constant(name), Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))));
        // An expression tree gives a handler of the exact delegate type for any signature, boxing
        // each parameter into the object array that Record takes.
        return Expression.Lambda(type, record, ps).Compile();
    }

    /// <summary>
    /// ToString of each argument is joined, e.g. Record("kept", {7, true}) adds "kept(7,True)"; the
    /// expected strings are built from the same values.
    /// </summary>
    void Record(string name, object[] args) => _calls.Add(name + "(" + string.Join(",", args) + ")");

    /// <summary>
    /// Any parameter type other than int, bool and double gets an Arg, which passes wherever its
    /// point, display or object interface is expected.
    /// </summary>
    static object Value(Type t) => t == typeof(int) ? 7 : t == typeof(bool) ? true : t == typeof(double) ? 2.5 : (object)new Arg();

    [Theory]
    [InlineData(typeof(IEditEvents_Event))]
    [InlineData(typeof(IEditEvents2_Event))]
    [InlineData(typeof(IEditEvents3_Event))]
    [InlineData(typeof(IEditToolEvents_Event))]
    [InlineData(typeof(IAttributeWindowEvents_Event))]
    [InlineData(typeof(ITraverseWindowEvents_Event))]
    public void HandlersGetTheHostsEventsUntilRemovedOrDisposed(Type eventType)
    {
        var attribute = eventType.GetCustomAttribute<ComEventInterfaceAttribute>();
        Type source = attribute.SourceInterface;
        var host = new EditorHost();
        // Made as the runtime makes it: the provider given the event source.
        object provider = Activator.CreateInstance(attribute.EventProvider, host);
        Assert.IsAssignableFrom(eventType, provider);

        // Each method of the source interface is one event, tested in turn on the same provider
        // and host.
        foreach (MethodInfo ev in source.GetMethods())
        {
            object[] args = ev.GetParameters().Select(p => Value(p.ParameterType)).ToArray();
            string call = "(" + string.Join(",", args) + ")";
            Delegate removed = Handler(source, ev, "removed"), kept = Handler(source, ev, "kept");
            eventType.GetMethod("add_" + ev.Name).Invoke(provider, new object[] { removed });
            eventType.GetMethod("add_" + ev.Name).Invoke(provider, new object[] { kept });
            // Kept handlers of earlier events stay advised, so later counts are compared with this
            // value rather than with two.
            int advised = host.Sinks(source).Count;

            _calls.Clear();
            host.Fire(source, ev.Name, args);
            Assert.Equal(new[] { "removed" + call, "kept" + call }, _calls);

            // A fresh delegate over the same method and target finds the handler.
            eventType.GetMethod("remove_" + ev.Name).Invoke(provider, new object[] { Delegate.CreateDelegate(removed.GetType(), removed.Target, removed.Method) });
            // Removing one handler must unadvise exactly one sink, so each handler holds its own
            // connection.
            Assert.Equal(advised - 1, host.Sinks(source).Count);
            _calls.Clear();
            host.Fire(source, ev.Name, args);
            Assert.Equal(new[] { "kept" + call }, _calls);
        }

        ((IDisposable)provider).Dispose();
        // Disposing must unadvise every sink still held, including the kept handlers of all
        // events.
        Assert.Empty(host.Sinks(source));
    }

    [Fact]
    public void EveryInteropTypeLoads()
    {
        // GetTypes throws when a type, or a host type that it names, can't be loaded.
        Type[] types = typeof(IEditor).Assembly.GetTypes();
        Assert.Contains(typeof(FeatureSnapClass), types);
        // GetMembers resolves each member's signature, so a host type it names that cannot be
        // loaded fails here.
        Assert.All(types, t => t.GetMembers());
    }
}
