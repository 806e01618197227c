// Stand-in of the Xamarin.Android runtime (Android.Runtime, Java.Interop and Java.Lang of
// Mono.Android), as far as a binding calls it. Managed peers wrap the Java objects of the host's
// handle table (JavaVM.cs); member calls are dispatched by "name.descriptor" to the Java classes,
// their arguments read by the descriptor; calls from Java into managed code go through the
// connectors of the [Register] attributes, as on the real host.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Host;
using Java.Interop;

namespace Android.Runtime
{
    /// <summary>
    /// Names the Java class, method or field of a managed member; on a method, the connector names
    /// the handler that Java calls reach ("GetX_Handler" or "GetX_Handler:Type, Assembly"), and on an
    /// interface, its invoker.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>
    /// One JNI argument, laid out as JniArgumentValue.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JValue
    {
        [FieldOffset(0)] private IntPtr l;

        public JValue(IntPtr value) : this()
        {
            l = value;
        }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }

    /// <summary>
    /// The JNI calls a binding makes. Every Java object has one handle for its life, so a new
    /// local or global reference is the same handle and deleting one changes nothing.
    /// </summary>
    public static class JNIEnv
    {
        private static readonly List<string> methodIds = new List<string>();

        public static IntPtr NewString(string text)
        {
            return text == null ? IntPtr.Zero : new JavaString(text).Handle;
        }

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            return ((JavaString)JavaObject.Get(handle))?.Value;
        }

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var items = ((JavaArray)JavaObject.Get(handle)).Items;
            var array = Array.CreateInstance(elementType, items.Length);
            for (var i = 0; i < items.Length; i++)
            {
                array.SetValue(Peers.GetObject(items[i]?.Handle ?? IntPtr.Zero, elementType), i);
            }
            return array;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value?.Handle ?? IntPtr.Zero;
        }

        public static IntPtr GetObjectClass(IntPtr handle)
        {
            return JavaObject.Get(handle).Class.Handle;
        }

        public static IntPtr NewGlobalRef(IntPtr handle)
        {
            return handle;
        }

        public static void DeleteGlobalRef(IntPtr handle)
        {
        }

        public static void DeleteLocalRef(IntPtr handle)
        {
        }

        public static bool IsInstanceOf(IntPtr handle, IntPtr klass)
        {
            return JavaObject.Get(handle).Class.Is(((JavaClass)JavaObject.Get(klass)).Name);
        }

        public static string GetClassNameFromInstance(IntPtr handle)
        {
            return JavaObject.Get(handle).Class.Name.Replace('/', '.');
        }

        public static IntPtr GetMethodID(IntPtr klass, string name, string signature)
        {
            lock (methodIds)
            {
                var id = name + "." + signature;
                if (!methodIds.Contains(id))
                {
                    methodIds.Add(id);
                }
                return new IntPtr(methodIds.IndexOf(id) + 1);
            }
        }

        /// <summary>
        /// Calls the method as Java code does, so a managed peer's own implementation runs.
        /// </summary>
        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr method, JValue* args)
        {
            string id;
            lock (methodIds)
            {
                id = methodIds[(int)method - 1];
            }
            JavaObject.Get(handle).Invoke(id, Peers.ReadArguments(id, (JniArgumentValue*)args));
        }
    }
}

namespace Java.Interop
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) : this()
        {
            z = value;
        }

        public JniArgumentValue(int value) : this()
        {
            i = value;
        }

        public JniArgumentValue(long value) : this()
        {
            j = value;
        }

        public JniArgumentValue(float value) : this()
        {
            f = value;
        }

        public JniArgumentValue(IntPtr value) : this()
        {
            l = value;
        }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>
    /// The members of one Java class, reached by "name.descriptor" ids. The instance, static and
    /// field groups of the real runtime are all this one object here.
    /// </summary>
    public class JniPeerMembers
    {
        private readonly string jniPeerTypeName;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
        }

        public Type ManagedPeerType { get; }
        public JniPeerMembers JniPeerType => this;
        public JniObjectReference PeerReference => new JniObjectReference(JavaClass.For(jniPeerTypeName).Handle);
        public JniPeerMembers InstanceMethods => this;
        public JniPeerMembers StaticMethods => this;
        public JniPeerMembers StaticFields => this;
        public JniPeerMembers InstanceFields => this;

        /// <summary>
        /// Creates the Java object with the constructor of that descriptor; its managed peer,
        /// possibly of a managed subclass, is the object whose constructor asks.
        /// </summary>
        public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            var java = JavaClass.For(jniPeerTypeName).Constructor(constructorSignature, Peers.ReadArguments(constructorSignature, parameters));
            return new JniObjectReference(java.Handle);
        }

        public unsafe void FinishCreateInstance(string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
        {
        }

        public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            Call(encodedMember, self, parameters);
        }

        public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return Reference(Call(encodedMember, self, parameters));
        }

        public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return (int)Call(encodedMember, self, parameters);
        }

        public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return (bool)Call(encodedMember, self, parameters);
        }

        public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
        {
            return Reference(JavaClass.For(jniPeerTypeName).Statics(encodedMember, Peers.ReadArguments(encodedMember, parameters)));
        }

        public JniObjectReference GetObjectValue(string encodedMember)
        {
            return Reference(JavaClass.For(jniPeerTypeName).Statics(encodedMember, new object[0]));
        }

        public JniObjectReference GetObjectValue(string encodedMember, IJavaObject self)
        {
            return Reference(JavaObject.Get(self.Handle).Call(encodedMember, new object[0]));
        }

        public void SetValue(string encodedMember, IJavaObject self, JniObjectReference value)
        {
            JavaObject.Get(self.Handle).Call(encodedMember, new object[] { JavaObject.Get(value.Handle) });
        }

        /// <summary>
        /// A managed call of a bound method runs the Java class's own method: a managed override
        /// has already run on the managed side and reaches here only through base.
        /// </summary>
        private static unsafe object Call(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return JavaObject.Get(self.Handle).Call(encodedMember, Peers.ReadArguments(encodedMember, parameters));
        }

        private static JniObjectReference Reference(object value)
        {
            return new JniObjectReference(value is string text ? JNIEnv.NewString(text) : ((JavaObject)value)?.Handle ?? IntPtr.Zero);
        }
    }

    /// <summary>
    /// Maps Java classes to managed types: through the packages each assembly's
    /// Java.Interop.__TypeRegistrations.RegisterPackages registers (the runtime calls it in every
    /// assembly that has it), else through the [Register] classes of this host.
    /// </summary>
    public static class TypeManager
    {
        private static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>>();
        private static readonly HashSet<Assembly> registered = new HashSet<Assembly>();
        private static readonly Dictionary<string, Type> hostTypes = typeof(TypeManager).Assembly.GetTypes()
            .Where(t => t.IsClass && t.GetCustomAttribute<RegisterAttribute>(false) != null)
            .ToDictionary(t => t.GetCustomAttribute<RegisterAttribute>(false).Name);

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
            {
                for (var i = 0; i < packages.Length; i++)
                {
                    TypeManager.packages[packages[i]] = lookups[i];
                }
            }
        }

        /// <summary>
        /// Finds "javaType:ManagedType" among the mappings and gives the managed name as written.
        /// </summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            var mapping = mappings.FirstOrDefault(m => m.StartsWith(javaType + ":", StringComparison.Ordinal));
            return mapping?.Substring(javaType.Length + 1);
        }

        internal static Type Lookup(string javaClass)
        {
            Converter<string, Type> lookup;
            lock (packages)
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(registered.Add))
                {
                    assembly.GetType("Java.Interop.__TypeRegistrations")
                        ?.GetMethod("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                        ?.Invoke(null, null);
                }
                packages.TryGetValue(javaClass.Substring(0, Math.Max(javaClass.LastIndexOf('/'), 0)), out lookup);
            }
            return lookup?.Invoke(javaClass) ?? hostTypes.GetValueOrDefault(javaClass);
        }
    }
}

namespace Java.Lang
{
    /// <summary>
    /// The managed peer of a Java object. A managed class that Java doesn't have (an app's own
    /// listener, say) gets a Java object of its own when made with the public constructor.
    /// </summary>
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public Object()
        {
            SetHandle(new JavaObject(JavaClass.ForManagedType(GetType())).Handle, JniHandleOwnership.DoNotTransfer);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
            {
                SetHandle(handle, transfer);
            }
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)Peers.GetObject(handle, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JavaObject.Get(value).Peer ??= this;
        }

        /// <summary>
        /// The Java object of the host behind this peer.
        /// </summary>
        internal T JavaPeer<T>() where T : JavaObject
        {
            return (T)JavaObject.Get(Handle);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            var java = JavaObject.Get(Handle);
            if (java?.Peer == this)
            {
                java.Peer = null;
            }
            Handle = IntPtr.Zero;
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public class IllegalArgumentException : System.Exception
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }
}

namespace Java.Host
{
    /// <summary>
    /// Managed peers and arguments as the runtime handles them.
    /// </summary>
    internal static class Peers
    {
        /// <summary>
        /// Returns the peer of the Java object if it is of the type, else makes one through the
        /// (IntPtr, JniHandleOwnership) constructor of the first class in the object's class
        /// hierarchy that maps to the type; else of the type itself, or for an interface, its invoker.
        /// </summary>
        internal static object GetObject(IntPtr handle, Type type)
        {
            var java = JavaObject.Get(handle);
            if (java == null || type.IsInstanceOfType(java.Peer))
            {
                return java?.Peer;
            }
            var peerType = java.Class.Hierarchy.Select(c => TypeManager.Lookup(c.Name))
                .FirstOrDefault(t => t != null && !t.IsAbstract && type.IsAssignableFrom(t));
            peerType ??= type.IsInterface ? type.Assembly.GetType(type.GetCustomAttribute<RegisterAttribute>().Connector.Replace('/', '+'), true) : type;
            return Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null,
                new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        /// <summary>
        /// Reads the arguments of a "name.descriptor" id (or a constructor's descriptor): I, J, F and
        /// Z by value, objects as the Java objects of their handles and strings as text.
        /// </summary>
        internal static unsafe object[] ReadArguments(string id, JniArgumentValue* args)
        {
            var signature = id.Substring(id.IndexOf('(') + 1);
            var values = new List<object>();
            for (var i = 0; signature[i] != ')'; i++)
            {
                var kind = signature[i];
                while (signature[i] == '[')
                {
                    i++;
                }
                if (signature[i] == 'L')
                {
                    i = signature.IndexOf(';', i);
                }
                var arg = args[values.Count];
                values.Add(kind switch
                {
                    'I' => arg.i,
                    'J' => arg.j,
                    'F' => arg.f,
                    'Z' => arg.z,
                    _ => JavaObject.Get(arg.l) is var java && java is JavaString text ? text.Value : java,
                });
            }
            return values.ToArray();
        }
    }
}
