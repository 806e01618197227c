// Stand-in of the Java virtual machine of the Android host: Java objects in a handle table, their
// classes, strings and arrays. Each Java class of the host is a C# class here whose Call runs its
// methods by "name.descriptor"; a Java call on an object whose managed peer is of a class Java
// doesn't have reaches that peer through the connectors, as the Android callable wrappers do.
// There is no Java garbage collector: an object keeps its handle for the life of the process.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Host
{
    internal class JavaObject
    {
        private static readonly ConcurrentDictionary<IntPtr, JavaObject> handles = new ConcurrentDictionary<IntPtr, JavaObject>();
        private static long lastHandle;

        public JavaObject(string className) : this(JavaClass.For(className))
        {
        }

        public JavaObject(JavaClass javaClass)
        {
            Class = javaClass;
            Handle = new IntPtr(Interlocked.Increment(ref lastHandle));
            handles[Handle] = this;
        }

        public JavaClass Class { get; }
        public IntPtr Handle { get; }
        public Java.Lang.Object Peer { get; set; }

        public static JavaObject Get(IntPtr handle)
        {
            return handle == IntPtr.Zero ? null : handles[handle];
        }

        /// <summary>
        /// Makes (or finds) the managed peer of this object as the type.
        /// </summary>
        public T As<T>() where T : class, IJavaObject
        {
            return Java.Lang.Object.GetObject<T>(Handle, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Runs a method or reads (no argument) or writes (one argument) a field of this object's
        /// Java class.
        /// </summary>
        public virtual object Call(string id, object[] args)
        {
            throw new MissingMethodException(Class.Name, id);
        }

        /// <summary>
        /// Calls a method as Java code does: when the managed peer is of a class Java doesn't have
        /// and that class implements the method, through the connector of the method's [Register]
        /// attribute into the managed code; else this object's Java method.
        /// </summary>
        public object Invoke(string id, params object[] args)
        {
            var type = Peer?.GetType();
            if (type == null || type.IsDefined(typeof(RegisterAttribute), false))
            {
                return Call(id, args);
            }
            var name = id.Substring(0, id.IndexOf('.'));
            var signature = id.Substring(name.Length + 1);
            var method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Concat(type.GetInterfaces().SelectMany(i => i.GetMethods()))
                .FirstOrDefault(m => m.GetCustomAttribute<RegisterAttribute>(true) is RegisterAttribute r && r.Name == name && r.Signature == signature);
            if (method == null)
            {
                return Call(id, args);
            }
            var connector = method.GetCustomAttribute<RegisterAttribute>(true).Connector.Split(':');
            var handlerType = connector.Length > 1 ? Type.GetType(connector[1].Replace('/', '+'), true) : method.GetBaseDefinition().DeclaringType;
            var handler = (Delegate)handlerType.GetMethod(connector[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            var nativeArgs = args.Select(a => a is JavaObject java ? java.Handle : a is string text ? JNIEnv.NewString(text) : a ?? IntPtr.Zero);
            var result = handler.Method.Invoke(handler.Target, BindingFlags.DoNotWrapExceptions, null, new object[] { IntPtr.Zero, Handle }.Concat(nativeArgs).ToArray(), null);
            return result is IntPtr handle ? Get(handle) : result;
        }
    }

    internal sealed class JavaClass : JavaObject
    {
        private static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        private readonly string superName;

        /// <summary>
        /// Loads the classes the host has beyond plain subclasses of java/lang/Object.
        /// </summary>
        static JavaClass()
        {
            AndroidClasses.Define();
            ViewTooltipClasses.Define();
        }

        public JavaClass(string name, string superName, params string[] interfaces) : base((JavaClass)null)
        {
            Name = name;
            this.superName = superName;
            Interfaces = interfaces;
            lock (classes)
            {
                classes[name] = this;
            }
        }

        public string Name { get; }
        public string[] Interfaces { get; }
        public JavaClass Super => superName == null ? null : For(superName);

        /// <summary>
        /// Static methods and fields by "name.descriptor".
        /// </summary>
        public Func<string, object[], object> Statics { get; set; }

        /// <summary>
        /// Constructors by descriptor.
        /// </summary>
        public Func<string, object[], JavaObject> Constructor { get; set; }

        public IEnumerable<JavaClass> Hierarchy
        {
            get
            {
                for (var c = this; c != null; c = c.Super)
                {
                    yield return c;
                }
            }
        }

        public static JavaClass For(string name)
        {
            lock (classes)
            {
                return classes.GetValueOrDefault(name) ?? new JavaClass(name, name == "java/lang/Object" ? null : "java/lang/Object");
            }
        }

        /// <summary>
        /// The class Java makes for a managed class it doesn't have: it extends the nearest
        /// registered base class and implements the registered interfaces.
        /// </summary>
        public static JavaClass ForManagedType(Type type)
        {
            var name = "mono/" + type.FullName.Replace('.', '/').Replace('+', '_');
            lock (classes)
            {
                return classes.GetValueOrDefault(name) ?? new JavaClass(name,
                    Enumerable.Repeat(type, 1).Concat(BaseTypes(type)).Select(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name).First(n => n != null),
                    type.GetInterfaces().Select(i => i.GetCustomAttribute<RegisterAttribute>()?.Name).Where(n => n != null).ToArray());
            }
        }

        public bool Is(string name)
        {
            return Hierarchy.Any(c => c.Name == name || c.Interfaces.Contains(name));
        }

        private static IEnumerable<Type> BaseTypes(Type type)
        {
            for (var t = type.BaseType; t != null; t = t.BaseType)
            {
                yield return t;
            }
        }
    }

    internal sealed class JavaString : JavaObject
    {
        public JavaString(string value) : base("java/lang/String")
        {
            Value = value;
        }

        public string Value { get; }
    }

    internal sealed class JavaArray : JavaObject
    {
        public JavaArray(JavaObject[] items) : base("[Ljava/lang/Object;")
        {
            Items = items;
        }

        public JavaObject[] Items { get; }
    }

    /// <summary>
    /// A constant of a Java enum.
    /// </summary>
    internal sealed class JavaEnum : JavaObject
    {
        private JavaEnum(JavaClass javaClass, string name) : base(javaClass)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Defines an enum class: its constants as static fields, values() in their order and
        /// valueOf(name), which refuses a name that is no constant.
        /// </summary>
        public static void Define(string name, params string[] constantNames)
        {
            var javaClass = new JavaClass(name, "java/lang/Enum");
            var constants = constantNames.Select(n => new JavaEnum(javaClass, n)).ToArray();
            var descriptor = "L" + name + ";";
            javaClass.Statics = (id, args) =>
            {
                if (id == "values.()[" + descriptor)
                {
                    return new JavaArray(constants);
                }
                if (id == "valueOf.(Ljava/lang/String;)" + descriptor)
                {
                    return constants.FirstOrDefault(c => c.Name == (string)args[0])
                        ?? throw new Java.Lang.IllegalArgumentException($"No enum constant {name.Replace('/', '.').Replace('$', '.')}.{args[0]}");
                }
                return constants.First(c => id == c.Name + "." + descriptor);
            };
        }
    }
}
