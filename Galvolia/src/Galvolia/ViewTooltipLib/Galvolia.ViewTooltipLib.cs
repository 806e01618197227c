/*
 * Wraps a Java tooltip class and its nested types so managed code can call them through JNI, and
 * lets Java call back into managed overrides and listener implementations. Managed-to-Java calls
 * go through a static member table kept per type: each wrapper method packs its arguments into a
 * stack buffer, finds the Java member by a string made of its name and JNI signature, invokes it,
 * and turns the returned local reference into a managed object. Java-to-managed calls work the
 * other way: each overridable method has a static handler that builds and caches a delegate around
 * an n_ method, which recovers the managed objects for the incoming handles and calls the virtual
 * member. Interface invokers wrap Java objects that implement the listener or animation interfaces
 * but have no managed object behind them. The usual sequence is a static On overload, then any
 * chain of setters that each return a ViewTooltip, then Show, which hands back the TooltipView.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.ViewTooltipLib
{
    public partial class ViewTooltip
    {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/interface[@name='ViewTooltip.ListenerDisplay']"
    [Register("com/github/galvolia/viewtooltip/ViewTooltip$ListenerDisplay", "", "Galvolia.ViewTooltipLib.ViewTooltip/IListenerDisplayInvoker")]
    public interface IListenerDisplay : IJavaObject, IDisposable
    {

        /// <summary>
        /// The part after the colon names the handler, the type that declares it and the assembly.
        /// Renaming IListenerDisplayInvoker or the GalvoliaViewTooltip assembly breaks the route
        /// from Java onDisplay into managed code.
        /// </summary>
        [Register("onDisplay", "(Landroid/view/View;)V", "GetOnDisplay_Landroid_view_View_Handler:Galvolia.ViewTooltipLib.ViewTooltip/IListenerDisplayInvoker, GalvoliaViewTooltip")]
        void OnDisplay(global::Android.Views.View view);

    }

    /// <summary>
    /// Wraps a Java object that implements ListenerDisplay when no managed object stands behind it,
    /// such as a listener created on the Java side, so managed code can use it as an
    /// IListenerDisplay. DoNotGenerateAcw stops a Java callable wrapper from being emitted for this
    /// class, because Java code only ever sees the Java interface. The JNI name in Register must
    /// equal the interface's name, or type lookups for it fail.
    /// </summary>
    [global::Android.Runtime.Register("com/github/galvolia/viewtooltip/ViewTooltip$ListenerDisplay", DoNotGenerateAcw = true)]
    internal class IListenerDisplayInvoker : global::Java.Lang.Object, IListenerDisplay
    {
        /// <summary>
        /// Resolves the interface class through the static member table. Validate needs this before
        /// the base constructor has run, when the per-instance class_ref does not exist yet, which
        /// is why the two class references are kept apart.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Every invoker of this interface shares one member table, returned here so the base-class
        /// machinery resolves members against the interface's JNI name.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the concrete runtime class of the wrapped object instead of the interface class.
        /// The runtime reads ThresholdClass together with ThresholdType when it decides how to
        /// dispatch calls on this wrapper. The value is IntPtr.Zero before the constructor body has
        /// run and after Dispose.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Turns a raw JNI handle into an IListenerDisplay. If a managed object is already bound to
        /// that Java object, that object is returned. Otherwise the runtime builds a wrapper for
        /// it, which can be this invoker. The transfer flag says who owns the handle:
        /// TransferLocalRef hands over a local reference that is then freed, and DoNotTransfer
        /// leaves it with the caller.
        /// </summary>
        public static global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay>(handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor. A handle whose object does not implement
        /// ListenerDisplay therefore throws InvalidCastException before any wrapper state exists.
        /// The message names the object's actual Java class next to the expected interface name.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.github.galvolia.viewtooltip.ViewTooltip.ListenerDisplay"));
            return handle;
        }

        /// <summary>
        /// Frees the global class reference taken in the constructor, then lets the base release
        /// the object reference. Because class_ref is set to zero after the delete, a repeated
        /// Dispose skips the delete instead of releasing the same global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);

            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Static member table keyed by the interface's JNI name. It caches the Java class and
        /// member lookups once per type, and typeof(IListenerDisplayInvoker) ties it to this
        /// wrapper type.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/github/galvolia/viewtooltip/ViewTooltip$ListenerDisplay", typeof(IListenerDisplayInvoker));

        /// <summary>
        /// Global reference to the wrapped object's concrete class, owned by this instance. It is
        /// set once in the constructor, used for the method lookup in OnDisplay and as
        /// ThresholdClass, and freed in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// By the time this body runs, the base constructor has stored the handle, so Handle is
        /// usable. GetObjectClass returns a local reference that dies with the current JNI frame.
        /// Promoting it to a global reference lets class_ref outlive the call that created the
        /// invoker, and the local reference is deleted at once so it does not hold a slot in the
        /// local reference table.
        /// </summary>
        public IListenerDisplayInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }
        /// <summary>
        /// Delegate cached across all instances. Building it once is enough because it wraps a
        /// static method that takes the receiver as an argument.
        /// </summary>
        static Delegate cb_onDisplay_Landroid_view_View_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this by the name given in the interface's Register connector when it
        /// binds Java onDisplay to managed code. On the first call it wraps
        /// n_OnDisplay_Landroid_view_View_ with JNINativeWrapper.CreateDelegate, which lets the
        /// runtime handle a managed exception thrown inside instead of letting it cross the native
        /// boundary. Later calls return the cached delegate.
        /// </summary>
        static Delegate GetOnDisplay_Landroid_view_View_Handler()
        {
            if (cb_onDisplay_Landroid_view_View_ == null)
                cb_onDisplay_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnDisplay_Landroid_view_View_);
            return cb_onDisplay_Landroid_view_View_;
        }

        /// <summary>
        /// Native entry point for Java's onDisplay: jnienv is the calling thread's JNI environment,
        /// native__this is the Java listener and native_view is its argument. Both handles are
        /// borrowed from the caller, hence DoNotTransfer, so nothing here frees them. A Java null
        /// view arrives as IntPtr.Zero and reaches OnDisplay as a null View.
        /// </summary>
        static void n_OnDisplay_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            // Finds the managed object bound to this Java listener. For a listener written in C#,
            // that is the user's own class, so its OnDisplay runs on the next line.
            global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnDisplay(view);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for onDisplay. It is resolved on first use against this instance's class_ref
        /// and kept for later calls; IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_onDisplay_Landroid_view_View_;
        /// <summary>
        /// Calls onDisplay on the wrapped Java object. The view is passed as its handle, or as Java
        /// null when the argument is null, in the single JValue slot that the
        /// "(Landroid/view/View;)V" signature calls for.
        /// </summary>
        public unsafe void OnDisplay(global::Android.Views.View view)
        {
            if (id_onDisplay_Landroid_view_View_ == IntPtr.Zero)
                id_onDisplay_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "onDisplay", "(Landroid/view/View;)V");
            // stackalloc gives a buffer on the stack that needs no freeing and disappears when the
            // method returns. That is enough here because CallVoidMethod has finished with the
            // buffer by then. Its length must equal the parameter count of the signature.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
            // CallVoidMethod makes a virtual Java call, so the implementation in the object's own
            // class runs.
            JNIEnv.CallVoidMethod(Handle, id_onDisplay_Landroid_view_View_, __args);
        }

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/interface[@name='ViewTooltip.ListenerHide']"
    [Register("com/github/galvolia/viewtooltip/ViewTooltip$ListenerHide", "", "Galvolia.ViewTooltipLib.ViewTooltip/IListenerHideInvoker")]
    public interface IListenerHide : IJavaObject, IDisposable
    {

        /// <summary>
        /// As with onDisplay, the connector ties Java onHide to IListenerHideInvoker in the
        /// GalvoliaViewTooltip assembly. Both names must stay in step with the types.
        /// </summary>
        [Register("onHide", "(Landroid/view/View;)V", "GetOnHide_Landroid_view_View_Handler:Galvolia.ViewTooltipLib.ViewTooltip/IListenerHideInvoker, GalvoliaViewTooltip")]
        void OnHide(global::Android.Views.View view);

    }

    /// <summary>
    /// Counterpart of IListenerDisplayInvoker for ListenerHide. It is the same member for member
    /// except for the interface name and the onHide method. It is used when Java hands over a
    /// ListenerHide with no managed object behind it, so any change to reference handling in one
    /// invoker applies equally to the other.
    /// </summary>
    [global::Android.Runtime.Register("com/github/galvolia/viewtooltip/ViewTooltip$ListenerHide", DoNotGenerateAcw = true)]
    internal class IListenerHideInvoker : global::Java.Lang.Object, IListenerHide
    {
        /// <summary>
        /// Interface class for Validate's instanceof test. Unlike class_ref, it is available before
        /// the base constructor has run.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the wrapped object's concrete class. It is zero before construction completes
        /// and after Dispose.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Produces an IListenerHide for a raw handle and reuses a managed object already bound to
        /// that Java object. The transfer flag decides whether the passed local reference is
        /// consumed.
        /// </summary>
        public static global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide>(handle, transfer);
        }

        /// <summary>
        /// Checked before the base constructor stores the handle. An object that does not implement
        /// ListenerHide makes the InvalidCastException report its real class name and the expected
        /// interface.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.github.galvolia.viewtooltip.ViewTooltip.ListenerHide"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once and zeroes class_ref so later Dispose calls skip
        /// the delete. Only after that does the base release the object itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);

            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Per-type table for the ListenerHide interface, shared by every IListenerHideInvoker.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/github/galvolia/viewtooltip/ViewTooltip$ListenerHide", typeof(IListenerHideInvoker));

        IntPtr class_ref;

        /// <summary>
        /// Follows the same sequence as the display invoker. It takes the class as a local
        /// reference from the Handle the base has already stored, promotes it to a global reference
        /// so OnHide can use it on later calls, and then frees the local reference.
        /// </summary>
        public IListenerHideInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }
        /// <summary>
        /// Cached delegate for onHide, shared by all instances.
        /// </summary>
        static Delegate cb_onHide_Landroid_view_View_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the connector on IListenerHide.OnHide. It returns a delegate around
        /// n_OnHide_Landroid_view_View_, wrapped by JNINativeWrapper so that an exception thrown in
        /// managed code is handled by the runtime rather than passed raw into Java.
        /// </summary>
        static Delegate GetOnHide_Landroid_view_View_Handler()
        {
            if (cb_onHide_Landroid_view_View_ == null)
                cb_onHide_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnHide_Landroid_view_View_);
            return cb_onHide_Landroid_view_View_;
        }

        /// <summary>
        /// Called from Java when a listener implemented in managed code receives onHide. The
        /// listener and view handles belong to the caller and are only borrowed here; a Java null
        /// view becomes null.
        /// </summary>
        static void n_OnHide_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnHide(view);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache for the onHide method ID. It is filled on the first call because it
        /// depends on class_ref.
        /// </summary>
        IntPtr id_onHide_Landroid_view_View_;
        /// <summary>
        /// Calls the wrapped Java listener's onHide with the view's handle, or Java null, as its
        /// single argument.
        /// </summary>
        public unsafe void OnHide(global::Android.Views.View view)
        {
            if (id_onHide_Landroid_view_View_ == IntPtr.Zero)
                id_onHide_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "onHide", "(Landroid/view/View;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
            JNIEnv.CallVoidMethod(Handle, id_onHide_Landroid_view_View_, __args);
        }

    }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']"
    [Register("com/github/galvolia/viewtooltip/ViewTooltip", DoNotGenerateAcw = true)]
    public partial class ViewTooltip : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for the Java ViewTooltip. It is read from the member table each time
        /// rather than stored, so it stays valid for as long as the table's own class reference
        /// does.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the member table that every instance call below goes through. A managed subclass
        /// inherits it unchanged.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Unlike the invokers, the threshold here is the declared Java class itself, because
        /// ViewTooltip binds a concrete class rather than an interface implemented by unknown
        /// classes.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor: the runtime calls it to wrap a Java ViewTooltip that already
        /// exists, such as the result of On or of a setter. This class declares no public
        /// constructor, so managed code gets instances from the static On overloads.
        /// </summary>
        protected ViewTooltip(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Member table for the Java ViewTooltip class. Instance calls go through InstanceMethods
        /// and the On overloads go through StaticMethods. Each is keyed by a string made of the
        /// method name, a dot and the JNI signature, and the lookup result is cached in the table
        /// after first use.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/github/galvolia/viewtooltip/ViewTooltip", typeof (ViewTooltip));

        /// <summary>
        /// Delegate for the align callback. It is created on first request and shared by every
        /// managed subclass that overrides Align.
        /// </summary>
        static Delegate cb_align_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_;
#pragma warning disable 0169
        /// <summary>
        /// When a managed subclass of ViewTooltip overrides Align, the runtime finds this handler
        /// through the third argument of Align's Register attribute. It then registers the returned
        /// delegate as the native body of align in the subclass's Java wrapper class, so Java
        /// callers of align on such an object arrive in the n_ method below and from there in the
        /// override.
        /// </summary>
        static Delegate GetAlign_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_Handler ()
        {
            if (cb_align_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_ == null)
                cb_align_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Align_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_);
            return cb_align_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_;
        }

        /// <summary>
        /// Java passes the receiver and the ALIGN constant as borrowed handles. The constant
        /// becomes a TooltipAlign wrapper and the virtual Align runs. Its ViewTooltip result goes
        /// back as a new local reference that the Java caller then owns; a null result goes back as
        /// IntPtr.Zero, which Java reads as null.
        /// </summary>
        static IntPtr n_Align_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_ (IntPtr jnienv, IntPtr native__this, IntPtr native_align)
        {
            global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign align = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign> (native_align, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Align (align));
        }
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='align' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.viewtooltip.ViewTooltip.ALIGN']]"
		[Register ("align", "(Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetAlign_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_Handler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip Align (global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign align)
		{
			// Lookup key made of the Java name, a dot and the JNI signature: here one ALIGN
			// argument and a ViewTooltip result. It must match the Java class exactly, and a typo
			// only surfaces when the lookup runs on the first call.
			const string __id = "align.(Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum wrapper travels as its Java handle, and a null align becomes Java null.
				__args [0] = new JniArgumentValue (align == null ? IntPtr.Zero : ((global::Java.Lang.Object) align).Handle);
				// For a plain ViewTooltip this is a normal virtual Java call. For a managed
				// subclass, the member table calls the Java implementation non-virtually, so an
				// override of Align that calls base.Align reaches Java's align instead of looping
				// back through its own callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result is a local reference. TransferLocalRef lets GetObject take it
				// over and free it, so a long chain of setter calls does not pile up local
				// references. What comes back is whichever managed wrapper stands for the Java
				// result.
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the align wrapper reachable until the Java call has returned. Otherwise
				// the collector could finalize it during the call and release the Java reference
				// whose raw handle was passed.
				GC.KeepAlive (align);
			}
		}

		/// <summary>
		/// Delegate for the animation callback, cached after the first registration.
		/// </summary>
		static Delegate cb_animation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Animation's connector. It supplies the native body of animation for
		/// managed subclasses of ViewTooltip that override Animation.
		/// </summary>
		static Delegate GetAnimation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_Handler ()
		{
			if (cb_animation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_ == null)
				cb_animation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Animation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_);
			return cb_animation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_;
		}

		/// <summary>
		/// The animation argument arrives as a borrowed handle. If it belongs to a managed
		/// implementation of ITooltipAnimation, that object is returned. An implementation that
		/// exists only in Java comes back wrapped in ITooltipAnimationInvoker.
		/// </summary>
		static IntPtr n_Animation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltipAnimation)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation tooltipAnimation = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation> (native_tooltipAnimation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Animation (tooltipAnimation));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='animation' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.viewtooltip.ViewTooltip.TooltipAnimation']]"
		[Register ("animation", "(Lcom/github/galvolia/viewtooltip/ViewTooltip$TooltipAnimation;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetAnimation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_Handler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip Animation (global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation tooltipAnimation)
		{
			// Key for animation, with one TooltipAnimation argument and a ViewTooltip result.
			// FadeTooltipAnimation and TooltipAnimationCallback both implement the interface and
			// go through the same argument packing.
			const string __id = "animation.(Lcom/github/galvolia/viewtooltip/ViewTooltip$TooltipAnimation;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the implementation to derive from Java.Lang.Object, because
				// only that type's Handle is read. A null animation becomes Java null.
				__args [0] = new JniArgumentValue (tooltipAnimation == null ? IntPtr.Zero : ((global::Java.Lang.Object) tooltipAnimation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the animation object alive until animation has returned, since only its
				// raw handle went into the call.
				GC.KeepAlive (tooltipAnimation);
			}
		}

		/// <summary>
		/// Delegate for arrowHeight, created the first time a subclass override is registered.
		/// </summary>
		static Delegate cb_arrowHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for ArrowHeight's connector. The delegate's Func shape takes the environment,
		/// the receiver and an int and returns an IntPtr, mirroring the "(I)" argument and the
		/// object result.
		/// </summary>
		static Delegate GetArrowHeight_IHandler ()
		{
			if (cb_arrowHeight_I == null)
				cb_arrowHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ArrowHeight_I);
			return cb_arrowHeight_I;
		}

		/// <summary>
		/// An int needs no conversion: Java's int arrives as a C# int, the override runs, and the
		/// returned ViewTooltip goes back as a local reference.
		/// </summary>
		static IntPtr n_ArrowHeight_I (IntPtr jnienv, IntPtr native__this, int arrowHeight)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ArrowHeight (arrowHeight));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='arrowHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("arrowHeight", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetArrowHeight_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip ArrowHeight (int arrowHeight)
		{
			// Key for arrowHeight, with one int argument and a ViewTooltip result.
			const string __id = "arrowHeight.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive is copied by value into the slot. ArrowHeight(12) puts 12 into slot
				// 0, and with no object to keep alive the finally block stays empty.
				__args [0] = new JniArgumentValue (arrowHeight);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Each setter returns a ViewTooltip so calls can be chained, for example
				// On(view).ArrowHeight(12).ArrowWidth(20).Show().
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for arrowSourceMargin, built on first use and shared.
		/// </summary>
		static Delegate cb_arrowSourceMargin_I;
#pragma warning disable 0169
		/// <summary>
		/// Bound through ArrowSourceMargin's connector for subclasses that override it.
		/// </summary>
		static Delegate GetArrowSourceMargin_IHandler ()
		{
			if (cb_arrowSourceMargin_I == null)
				cb_arrowSourceMargin_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ArrowSourceMargin_I);
			return cb_arrowSourceMargin_I;
		}

		/// <summary>
		/// Passes Java's int straight to the virtual ArrowSourceMargin and returns its result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_ArrowSourceMargin_I (IntPtr jnienv, IntPtr native__this, int arrowSourceMargin)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ArrowSourceMargin (arrowSourceMargin));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='arrowSourceMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("arrowSourceMargin", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetArrowSourceMargin_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip ArrowSourceMargin (int arrowSourceMargin)
		{
			// Key for arrowSourceMargin, with one int in and a ViewTooltip out. The int reaches
			// Java unchanged, with no unit conversion on this side.
			const string __id = "arrowSourceMargin.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arrowSourceMargin);
				// Dispatch works as for Align: a virtual call for a plain ViewTooltip and a
				// non-virtual call into Java's implementation for a managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for arrowTargetMargin, shared across instances.
		/// </summary>
		static Delegate cb_arrowTargetMargin_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler bound by ArrowTargetMargin's connector.
		/// </summary>
		static Delegate GetArrowTargetMargin_IHandler ()
		{
			if (cb_arrowTargetMargin_I == null)
				cb_arrowTargetMargin_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ArrowTargetMargin_I);
			return cb_arrowTargetMargin_I;
		}

		/// <summary>
		/// Java-to-managed path for arrowTargetMargin: recover the receiver, pass the int, and
		/// return the result as a local reference.
		/// </summary>
		static IntPtr n_ArrowTargetMargin_I (IntPtr jnienv, IntPtr native__this, int arrowTargetMargin)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ArrowTargetMargin (arrowTargetMargin));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='arrowTargetMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("arrowTargetMargin", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetArrowTargetMargin_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip ArrowTargetMargin (int arrowTargetMargin)
		{
			// Key for arrowTargetMargin. Both the Java name and the "(I)" part must match for the
			// lookup to succeed.
			const string __id = "arrowTargetMargin.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arrowTargetMargin);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for arrowWidth, cached once built.
		/// </summary>
		static Delegate cb_arrowWidth_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by ArrowWidth's connector.
		/// </summary>
		static Delegate GetArrowWidth_IHandler ()
		{
			if (cb_arrowWidth_I == null)
				cb_arrowWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ArrowWidth_I);
			return cb_arrowWidth_I;
		}

		/// <summary>
		/// Forwards Java's int to the virtual ArrowWidth and returns the ViewTooltip as a local
		/// reference.
		/// </summary>
		static IntPtr n_ArrowWidth_I (IntPtr jnienv, IntPtr native__this, int arrowWidth)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ArrowWidth (arrowWidth));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='arrowWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("arrowWidth", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetArrowWidth_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip ArrowWidth (int arrowWidth)
		{
			// Key for arrowWidth. ArrowWidth(20) passes 20 as the single int argument.
			const string __id = "arrowWidth.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arrowWidth);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the two-argument autoHide.
		/// </summary>
		static Delegate cb_autoHide_ZJ;
#pragma warning disable 0169
		/// <summary>
		/// The Func shape puts a bool and a long between the receiver and the result, mirroring
		/// "(ZJ)". JNI passes arguments by position, so the delegate's parameter list must line up
		/// with the signature.
		/// </summary>
		static Delegate GetAutoHide_ZJHandler ()
		{
			if (cb_autoHide_ZJ == null)
				cb_autoHide_ZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, long, IntPtr>) n_AutoHide_ZJ);
			return cb_autoHide_ZJ;
		}

		/// <summary>
		/// Java's boolean arrives as a C# bool and its long as a C# long; both go straight to the
		/// virtual AutoHide.
		/// </summary>
		static IntPtr n_AutoHide_ZJ (IntPtr jnienv, IntPtr native__this, bool autoHide, long duration)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AutoHide (autoHide, duration));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='autoHide' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='long']]"
		[Register ("autoHide", "(ZJ)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetAutoHide_ZJHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip AutoHide (bool autoHide, long duration)
		{
			// In the signature, Z stands for boolean and J for long, so autoHide takes the flag
			// first and the duration second.
			const string __id = "autoHide.(ZJ)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				// Two slots for two arguments, filled in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (autoHide);
				// AutoHide(true, 3000) puts true in slot 0 and 3000 in slot 1. The duration is a
				// 64-bit long to match J.
				__args [1] = new JniArgumentValue (duration);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for border, shared by all overrides.
		/// </summary>
		static Delegate cb_border_IF;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes an int and a float, matching "(IF)".
		/// </summary>
		static Delegate GetBorder_IFHandler ()
		{
			if (cb_border_IF == null)
				cb_border_IF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float, IntPtr>) n_Border_IF);
			return cb_border_IF;
		}

		/// <summary>
		/// color arrives as a Java int and width as a float, and the override receives both
		/// unchanged.
		/// </summary>
		static IntPtr n_Border_IF (IntPtr jnienv, IntPtr native__this, int color, float width)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Border (color, width));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='border' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("border", "(IF)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetBorder_IFHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip Border (int color, float width)
		{
			// Key for border: an int then a float, with a ViewTooltip result.
			const string __id = "border.(IF)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (color);
				// width is declared float, so the float constructor of JniArgumentValue is chosen
				// to match F. Border(color, 2.5f) sends 2.5 as a 32-bit float.
				__args [1] = new JniArgumentValue (width);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for clickToHide.
		/// </summary>
		static Delegate cb_clickToHide_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by ClickToHide's connector; its Func has one bool between the receiver and
		/// the result.
		/// </summary>
		static Delegate GetClickToHide_ZHandler ()
		{
			if (cb_clickToHide_Z == null)
				cb_clickToHide_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ClickToHide_Z);
			return cb_clickToHide_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool and goes straight to the virtual ClickToHide.
		/// </summary>
		static IntPtr n_ClickToHide_Z (IntPtr jnienv, IntPtr native__this, bool clickToHide)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClickToHide (clickToHide));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='clickToHide' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("clickToHide", "(Z)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetClickToHide_ZHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip ClickToHide (bool clickToHide)
		{
			// Key for clickToHide, with one boolean and a ViewTooltip result. ClickToHide(false)
			// passes Java false.
			const string __id = "clickToHide.(Z)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (clickToHide);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for close, the one ViewTooltip method here that returns nothing.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Uses Action instead of Func because close returns void.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Recovers the managed ViewTooltip and calls its virtual Close; nothing is returned to
		/// Java.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Key for close, with an empty argument list and V for void.
			const string __id = "close.()V";
			try {
				// With no arguments, the argument pointer is null and no stack buffer is needed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Paint overload of color. It has its own field and handler, separate
		/// from the int overload, because each connector names its handler by signature.
		/// </summary>
		static Delegate cb_color_Landroid_graphics_Paint_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Paint overload's connector.
		/// </summary>
		static Delegate GetColor_Landroid_graphics_Paint_Handler ()
		{
			if (cb_color_Landroid_graphics_Paint_ == null)
				cb_color_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Color_Landroid_graphics_Paint_);
			return cb_color_Landroid_graphics_Paint_;
		}

		/// <summary>
		/// The Paint arrives borrowed and becomes an Android.Graphics.Paint wrapper before the
		/// Paint overload of Color runs.
		/// </summary>
		static IntPtr n_Color_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paint)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint paint = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_paint, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Color (paint));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='color' and count(parameter)=1 and parameter[1][@type='android.graphics.Paint']]"
		[Register ("color", "(Landroid/graphics/Paint;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetColor_Landroid_graphics_Paint_Handler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip Color (global::Android.Graphics.Paint paint)
		{
			// This key and the one for Color(int) share the Java name color and differ only in the
			// signature, which is how the two overloads reach different Java methods.
			const string __id = "color.(Landroid/graphics/Paint;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Paint is passed as its handle, and a null paint becomes Java null.
				__args [0] = new JniArgumentValue (paint == null ? IntPtr.Zero : ((global::Java.Lang.Object) paint).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Paint wrapper alive until color has returned.
				GC.KeepAlive (paint);
			}
		}

		/// <summary>
		/// Delegate for the int overload of color.
		/// </summary>
		static Delegate cb_color_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Color(int)'s connector; the name ends in _I to tell it apart from the Paint
		/// handler.
		/// </summary>
		static Delegate GetColor_IHandler ()
		{
			if (cb_color_I == null)
				cb_color_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Color_I);
			return cb_color_I;
		}

		/// <summary>
		/// The int is passed to the managed Color(int) as it is.
		/// </summary>
		static IntPtr n_Color_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Color (color));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='color' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("color", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetColor_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip Color (int color)
		{
			// Key for color with an int argument. The value is copied bit for bit, so a negative
			// int reaches Java as the same 32 bits.
			const string __id = "color.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for corner.
		/// </summary>
		static Delegate cb_corner_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Corner's connector.
		/// </summary>
		static Delegate GetCorner_IHandler ()
		{
			if (cb_corner_I == null)
				cb_corner_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Corner_I);
			return cb_corner_I;
		}

		/// <summary>
		/// Forwards the int to the virtual Corner and returns its result as a local reference.
		/// </summary>
		static IntPtr n_Corner_I (IntPtr jnienv, IntPtr native__this, int corner)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Corner (corner));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='corner' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("corner", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetCorner_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip Corner (int corner)
		{
			// Key for corner, with one int and a ViewTooltip result.
			const string __id = "corner.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (corner);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the View overload of customView.
		/// </summary>
		static Delegate cb_customView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the View overload, kept apart from the int overload's handler.
		/// </summary>
		static Delegate GetCustomView_Landroid_view_View_Handler ()
		{
			if (cb_customView_Landroid_view_View_ == null)
				cb_customView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CustomView_Landroid_view_View_);
			return cb_customView_Landroid_view_View_;
		}

		/// <summary>
		/// The View arrives borrowed, and a Java null becomes a null View before the override runs.
		/// </summary>
		static IntPtr n_CustomView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customView)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View customView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_customView, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomView (customView));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='customView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("customView", "(Landroid/view/View;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetCustomView_Landroid_view_View_Handler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip CustomView (global::Android.Views.View customView)
		{
			// Key for customView taking a View; the int overload shares the name and differs only
			// in the signature.
			const string __id = "customView.(Landroid/view/View;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The custom view is passed as its handle, or as Java null.
				__args [0] = new JniArgumentValue (customView == null ? IntPtr.Zero : ((global::Java.Lang.Object) customView).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view wrapper reachable until customView has returned.
				GC.KeepAlive (customView);
			}
		}

		/// <summary>
		/// Delegate for the int overload of customView.
		/// </summary>
		static Delegate cb_customView_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the connector on CustomView(int).
		/// </summary>
		static Delegate GetCustomView_IHandler ()
		{
			if (cb_customView_I == null)
				cb_customView_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CustomView_I);
			return cb_customView_I;
		}

		/// <summary>
		/// viewId arrives as a plain int and goes straight to CustomView(int).
		/// </summary>
		static IntPtr n_CustomView_I (IntPtr jnienv, IntPtr native__this, int viewId)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomView (viewId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='customView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("customView", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetCustomView_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip CustomView (int viewId)
		{
			// Key for the int overload. The ID is passed as it is, and nothing on this side checks
			// that a view with that ID exists.
			const string __id = "customView.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for distanceWithView.
		/// </summary>
		static Delegate cb_distanceWithView_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by DistanceWithView's connector.
		/// </summary>
		static Delegate GetDistanceWithView_IHandler ()
		{
			if (cb_distanceWithView_I == null)
				cb_distanceWithView_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_DistanceWithView_I);
			return cb_distanceWithView_I;
		}

		/// <summary>
		/// Forwards the int distance to the override.
		/// </summary>
		static IntPtr n_DistanceWithView_I (IntPtr jnienv, IntPtr native__this, int distance)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DistanceWithView (distance));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='distanceWithView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("distanceWithView", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetDistanceWithView_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip DistanceWithView (int distance)
		{
			// Key for distanceWithView, with one int and a ViewTooltip result.
			const string __id = "distanceWithView.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (distance);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for duration.
		/// </summary>
		static Delegate cb_duration_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler whose Func takes a long, matching J.
		/// </summary>
		static Delegate GetDuration_JHandler ()
		{
			if (cb_duration_J == null)
				cb_duration_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_Duration_J);
			return cb_duration_J;
		}

		/// <summary>
		/// Java's long arrives as a C# long, so values above the int range are not narrowed.
		/// </summary>
		static IntPtr n_Duration_J (IntPtr jnienv, IntPtr native__this, long duration)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Duration (duration));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='duration' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("duration", "(J)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetDuration_JHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip Duration (long duration)
		{
			// Key for duration, with one long argument.
			const string __id = "duration.(J)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Duration(400) passes 400 in a 64-bit slot.
				__args [0] = new JniArgumentValue (duration);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='on' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View']]"
		[Register ("on", "(Landroid/app/Activity;Landroid/view/View;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "")]
		public static unsafe global::Galvolia.ViewTooltipLib.ViewTooltip On (global::Android.App.Activity activity, global::Android.Views.View view)
		{
			// Static factory that ties a tooltip to view within activity. The third Register
			// argument is empty because static methods cannot be overridden, so Java never needs
			// to call back into them.
			const string __id = "on.(Landroid/app/Activity;Landroid/view/View;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			// Two slots, activity first and view second, in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// A static call on the ViewTooltip class itself, with no receiver and no virtual
			// dispatch.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The new Java ViewTooltip comes back as a local reference, and GetObject takes it
			// over. When no managed wrapper exists yet, GetObject creates one through the
			// protected activation constructor.
			var __r = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// KeepAlive calls placed after the JNI call are enough to keep activity and view
			// reachable for the whole call.
			global::System.GC.KeepAlive (activity);
			global::System.GC.KeepAlive (view);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='on' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.View']]"
		[Register ("on", "(Landroid/app/Activity;Landroid/view/View;Landroid/view/View;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "")]
		public static unsafe global::Galvolia.ViewTooltipLib.ViewTooltip On (global::Android.App.Activity activity, global::Android.Views.View rootView, global::Android.Views.View view)
		{
			// Three-argument form with an explicit rootView, passed in slot 1 between the activity
			// and the target view.
			const string __id = "on.(Landroid/app/Activity;Landroid/view/View;Landroid/view/View;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (rootView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// The target view goes last, matching the third View in the signature.
			__args [2] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// All three wrappers are kept reachable until the static call has returned.
			global::System.GC.KeepAlive (activity);
			global::System.GC.KeepAlive (rootView);
			global::System.GC.KeepAlive (view);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='on' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='android.view.View']]"
		[Register ("on", "(Landroidx/fragment/app/Fragment;Landroid/view/View;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "")]
		public static unsafe global::Galvolia.ViewTooltipLib.ViewTooltip On (global::AndroidX.Fragment.App.Fragment fragment, global::Android.Views.View view)
		{
			// Fragment variant. The Java method takes androidx.fragment.app.Fragment, and the
			// lookup only succeeds if that overload exists in the loaded Java class.
			const string __id = "on.(Landroidx/fragment/app/Fragment;Landroid/view/View;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The fragment's handle goes in slot 0, or Java null for a null fragment.
			__args [0] = new JniArgumentValue (fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Same static call as the other On overloads, told apart from them only by this
			// signature.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (fragment);
			global::System.GC.KeepAlive (view);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='on' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("on", "(Landroid/view/View;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "")]
		public static unsafe global::Galvolia.ViewTooltipLib.ViewTooltip On (global::Android.Views.View view)
		{
			// Single-argument form that takes only the target view.
			const string __id = "on.(Landroid/view/View;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The one slot holds the view's handle, or Java null.
			__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the view wrapper reachable until on has returned.
			global::System.GC.KeepAlive (view);
			return __r;
		}

		/// <summary>
		/// Delegate for the ViewTooltip method that takes a ListenerDisplay. It is distinct from
		/// the onDisplay callback in IListenerDisplayInvoker: the two share a Java name but live on
		/// different types with different signatures.
		/// </summary>
		static Delegate cb_onDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the connector on OnDisplay(IListenerDisplay).
		/// </summary>
		static Delegate GetOnDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_Handler ()
		{
			if (cb_onDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_ == null)
				cb_onDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_);
			return cb_onDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_;
		}

		/// <summary>
		/// The listener handle becomes an IListenerDisplay: the managed listener itself when one is
		/// bound, otherwise an IListenerDisplayInvoker around the Java object.
		/// </summary>
		static IntPtr n_OnDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay listener = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnDisplay (listener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='onDisplay' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.viewtooltip.ViewTooltip.ListenerDisplay']]"
		[Register ("onDisplay", "(Lcom/github/galvolia/viewtooltip/ViewTooltip$ListenerDisplay;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetOnDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_Handler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip OnDisplay (global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay listener)
		{
			// Key for onDisplay taking a ListenerDisplay, with the $ marking the interface nested
			// in ViewTooltip.
			const string __id = "onDisplay.(Lcom/github/galvolia/viewtooltip/ViewTooltip$ListenerDisplay;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast means the listener must be a Java.Lang.Object. ListenerDisplayCallback
				// is one, and the Action overload of OnDisplay relies on that.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener wrapper reachable until onDisplay has returned.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate for the ViewTooltip method that takes a ListenerHide.
		/// </summary>
		static Delegate cb_onHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the connector on OnHide(IListenerHide).
		/// </summary>
		static Delegate GetOnHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_Handler ()
		{
			if (cb_onHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_ == null)
				cb_onHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_);
			return cb_onHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_;
		}

		/// <summary>
		/// The listener becomes an IListenerHide: the bound managed object, or an
		/// IListenerHideInvoker for a Java-only implementation.
		/// </summary>
		static IntPtr n_OnHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide listener = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnHide (listener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='onHide' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.viewtooltip.ViewTooltip.ListenerHide']]"
		[Register ("onHide", "(Lcom/github/galvolia/viewtooltip/ViewTooltip$ListenerHide;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetOnHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_Handler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip OnHide (global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide listener)
		{
			// Key for onHide taking a ListenerHide and returning a ViewTooltip.
			const string __id = "onHide.(Lcom/github/galvolia/viewtooltip/ViewTooltip$ListenerHide;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must derive from Java.Lang.Object for this cast, as
				// ListenerHideCallback does.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener wrapper reachable through the call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate for the four-int padding.
		/// </summary>
		static Delegate cb_padding_IIII;
#pragma warning disable 0169
		static Delegate GetPadding_IIIIHandler ()
		{
			if (cb_padding_IIII == null)
				cb_padding_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_Padding_IIII);
			return cb_padding_IIII;
		}

		/// <summary>
		/// Java passes left, top, right and bottom in that order, and the override receives them in
		/// the same order.
		/// </summary>
		static IntPtr n_Padding_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Padding (left, top, right, bottom));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='padding' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("padding", "(IIII)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetPadding_IIIIHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip Padding (int left, int top, int right, int bottom)
		{
			// Key for padding, with four ints.
			const string __id = "padding.(IIII)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				// Four slots filled in signature order. Padding(16, 8, 16, 8) sends 16 as left, 8
				// as top, 16 as right and 8 as bottom. All four are ints, so swapping two of the
				// lines below would swap those sides without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for position. The C# method is called InvokePosition because the nested type
		/// Position already uses that name inside ViewTooltip, and a class cannot have a member and
		/// a nested type with the same name. The handler and the n_ method carry the Invoke prefix
		/// too.
		/// </summary>
		static Delegate cb_position_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_;
#pragma warning disable 0169
		/// <summary>
		/// This name must match the connector string on InvokePosition exactly, Invoke prefix
		/// included.
		/// </summary>
		static Delegate GetInvokePosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_Handler ()
		{
			if (cb_position_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_ == null)
				cb_position_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokePosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_);
			return cb_position_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_;
		}

		/// <summary>
		/// The Position constant arrives as a borrowed handle and becomes a Position wrapper before
		/// InvokePosition runs.
		/// </summary>
		static IntPtr n_InvokePosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.ViewTooltipLib.ViewTooltip.Position position = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.Position> (native_position, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokePosition (position));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='position' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.viewtooltip.ViewTooltip.Position']]"
		[Register ("position", "(Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetInvokePosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_Handler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip InvokePosition (global::Galvolia.ViewTooltipLib.ViewTooltip.Position position)
		{
			// The Java method is still called position; only the C# name differs.
			const string __id = "position.(Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum wrapper goes across as its handle, or Java null.
				__args [0] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Position wrapper reachable until position has returned.
				GC.KeepAlive (position);
			}
		}

		/// <summary>
		/// Delegate for setTextGravity on ViewTooltip.
		/// </summary>
		static Delegate cb_setTextGravity_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetTextGravity's connector; its Func carries the raw int.
		/// </summary>
		static Delegate GetSetTextGravity_IHandler ()
		{
			if (cb_setTextGravity_I == null)
				cb_setTextGravity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTextGravity_I);
			return cb_setTextGravity_I;
		}

		/// <summary>
		/// Java passes gravity as a plain int. Casting it to GravityFlags keeps every bit, so
		/// combined flags and values with no named member pass through unchanged.
		/// </summary>
		static IntPtr n_SetTextGravity_I (IntPtr jnienv, IntPtr native__this, int native_textGravity)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var textGravity = (global::Android.Views.GravityFlags) native_textGravity;
			return JNIEnv.ToLocalJniHandle (__this.SetTextGravity (textGravity));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='setTextGravity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextGravity", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetSetTextGravity_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip SetTextGravity ([global::Android.Runtime.GeneratedEnum] global::Android.Views.GravityFlags textGravity)
		{
			// The managed parameter is GravityFlags while Java takes an int; the two casts on
			// either side keep the value identical.
			const string __id = "setTextGravity.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast recovers the int. For example, GravityFlags.Center sends 17, the value
				// of Android's Gravity.CENTER, and combined flags send their bitwise OR.
				__args [0] = new JniArgumentValue ((int) textGravity);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for shadowColor.
		/// </summary>
		static Delegate cb_shadowColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by ShadowColor's connector.
		/// </summary>
		static Delegate GetShadowColor_IHandler ()
		{
			if (cb_shadowColor_I == null)
				cb_shadowColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ShadowColor_I);
			return cb_shadowColor_I;
		}

		/// <summary>
		/// Forwards the int colour to the virtual ShadowColor.
		/// </summary>
		static IntPtr n_ShadowColor_I (IntPtr jnienv, IntPtr native__this, int shadowColor)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShadowColor (shadowColor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='shadowColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("shadowColor", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetShadowColor_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip ShadowColor (int shadowColor)
		{
			// Key for shadowColor, with one int and a ViewTooltip result.
			const string __id = "shadowColor.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shadowColor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for show, whose Func has no argument between the receiver and the result.
		/// </summary>
		static Delegate cb_show;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Show's connector.
		/// </summary>
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Unlike the setters, the override returns a TooltipView, which goes back to Java as a
		/// local reference to the view.
		/// </summary>
		static IntPtr n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Show ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()Lcom/github/galvolia/viewtooltip/ViewTooltip$TooltipView;", "GetShowHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView Show ()
		{
			// Key for show: no arguments and a TooltipView result rather than a ViewTooltip, so
			// show ends the chain of setters.
			const string __id = "show.()Lcom/github/galvolia/viewtooltip/ViewTooltip$TooltipView;";
			try {
				// No arguments, so the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject finds the TooltipView wrapper or builds it through TooltipView's
				// activation constructor; a null result from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the int overload of text.
		/// </summary>
		static Delegate cb_text_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Text(int)'s connector.
		/// </summary>
		static Delegate GetText_IHandler ()
		{
			if (cb_text_I == null)
				cb_text_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Text_I);
			return cb_text_I;
		}

		/// <summary>
		/// The int goes straight to Text(int); it is not converted to a string on this side.
		/// </summary>
		static IntPtr n_Text_I (IntPtr jnienv, IntPtr native__this, int text)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Text (text));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='text' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("text", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetText_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip Text (int text)
		{
			// Key for text with an int argument. The value is passed as a plain int.
			const string __id = "text.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (text);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the String overload of text.
		/// </summary>
		static Delegate cb_text_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Text(string)'s connector.
		/// </summary>
		static Delegate GetText_Ljava_lang_String_Handler ()
		{
			if (cb_text_Ljava_lang_String_ == null)
				cb_text_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Text_Ljava_lang_String_);
			return cb_text_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java String arrives as a borrowed handle.
		/// </summary>
		static IntPtr n_Text_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java String into a managed string without taking ownership of
			// the handle.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Text (text));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='text' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("text", "(Ljava/lang/String;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip Text (string text)
		{
			// Key for the String overload. It shares the name text with the int overload and is
			// told apart by its signature.
			const string __id = "text.(Ljava/lang/String;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			// NewString creates a Java String from the managed text as a new local reference. It
			// is created before the try so that the finally can free it once the call is done,
			// whether or not the call throws.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary String. If Java stores the text, it holds its own reference,
				// so this local one is no longer needed.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Delegate for textColor.
		/// </summary>
		static Delegate cb_textColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by TextColor's connector.
		/// </summary>
		static Delegate GetTextColor_IHandler ()
		{
			if (cb_textColor_I == null)
				cb_textColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TextColor_I);
			return cb_textColor_I;
		}

		/// <summary>
		/// Forwards the int to the virtual TextColor.
		/// </summary>
		static IntPtr n_TextColor_I (IntPtr jnienv, IntPtr native__this, int textColor)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TextColor (textColor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='textColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("textColor", "(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetTextColor_IHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip TextColor (int textColor)
		{
			// Key for textColor, with one int and a ViewTooltip result.
			const string __id = "textColor.(I)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textColor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for textSize.
		/// </summary>
		static Delegate cb_textSize_IF;
#pragma warning disable 0169
		/// <summary>
		/// Handler whose Func carries an int unit and a float size, matching "(IF)".
		/// </summary>
		static Delegate GetTextSize_IFHandler ()
		{
			if (cb_textSize_IF == null)
				cb_textSize_IF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float, IntPtr>) n_TextSize_IF);
			return cb_textSize_IF;
		}

		/// <summary>
		/// Java passes the unit as an int and the size as a float.
		/// </summary>
		static IntPtr n_TextSize_IF (IntPtr jnienv, IntPtr native__this, int native_unit, float textSize)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast to ComplexUnitType keeps the int value, so a unit code without a named
			// member still passes through.
			var unit = (global::Android.Util.ComplexUnitType) native_unit;
			return JNIEnv.ToLocalJniHandle (__this.TextSize (unit, textSize));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='textSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("textSize", "(IF)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetTextSize_IFHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip TextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float textSize)
		{
			// Key for textSize: an int unit, then a float size.
			const string __id = "textSize.(IF)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// TextSize(ComplexUnitType.Sp, 14f) sends 2, Android's code for scaled pixels, in
				// slot 0.
				__args [0] = new JniArgumentValue ((int) unit);
				// The size goes as a 32-bit float, here 14.
				__args [1] = new JniArgumentValue (textSize);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for textTypeFace.
		/// </summary>
		static Delegate cb_textTypeFace_Landroid_graphics_Typeface_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by TextTypeFace's connector.
		/// </summary>
		static Delegate GetTextTypeFace_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_textTypeFace_Landroid_graphics_Typeface_ == null)
				cb_textTypeFace_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TextTypeFace_Landroid_graphics_Typeface_);
			return cb_textTypeFace_Landroid_graphics_Typeface_;
		}

		/// <summary>
		/// The Typeface arrives borrowed and is wrapped before the override runs.
		/// </summary>
		static IntPtr n_TextTypeFace_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Typeface typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TextTypeFace (typeface));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='textTypeFace' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
		[Register ("textTypeFace", "(Landroid/graphics/Typeface;)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetTextTypeFace_Landroid_graphics_Typeface_Handler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip TextTypeFace (global::Android.Graphics.Typeface typeface)
		{
			// Key for textTypeFace, with one Typeface argument.
			const string __id = "textTypeFace.(Landroid/graphics/Typeface;)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The typeface is passed as its handle, or as Java null.
				__args [0] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Typeface wrapper reachable until the call has returned.
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Delegate for withShadow.
		/// </summary>
		static Delegate cb_withShadow_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by WithShadow's connector, with one bool in the Func.
		/// </summary>
		static Delegate GetWithShadow_ZHandler ()
		{
			if (cb_withShadow_Z == null)
				cb_withShadow_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithShadow_Z);
			return cb_withShadow_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the virtual WithShadow.
		/// </summary>
		static IntPtr n_WithShadow_Z (IntPtr jnienv, IntPtr native__this, bool withShadow)
		{
			global::Galvolia.ViewTooltipLib.ViewTooltip __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithShadow (withShadow));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip']/method[@name='withShadow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withShadow", "(Z)Lcom/github/galvolia/viewtooltip/ViewTooltip;", "GetWithShadow_ZHandler")]
		public virtual unsafe global::Galvolia.ViewTooltipLib.ViewTooltip WithShadow (bool withShadow)
		{
			// Key for withShadow, with one boolean and a ViewTooltip result.
			const string __id = "withShadow.(Z)Lcom/github/galvolia/viewtooltip/ViewTooltip;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (withShadow);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.ALIGN']"
		[Register ("com/github/galvolia/viewtooltip/ViewTooltip$ALIGN", DoNotGenerateAcw=true)]
		public sealed class TooltipAlign : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the Java ALIGN enum, which the managed name TooltipAlign binds. The
			/// constants, valueOf and values all go through it.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/viewtooltip/ViewTooltip$ALIGN", typeof (TooltipAlign));

			/// <summary>
			/// Each constant is a static field of the Java enum. The getter reads the field on
			/// every access instead of caching the wrapper.
			/// </summary>
			[Register ("CENTER")]
			public static global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign Center {
				get {
					// Field key made of the constant name, a dot and the field's JNI type, which
					// is the ALIGN class itself.
					const string __id = "CENTER.Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;";
					// The field value comes back as a local reference.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// GetObject takes over the local reference. For a constant that already has a
					// managed wrapper, that wrapper is returned rather than a new one.
					return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// END constant, read the same way as CENTER.
			/// </summary>
			[Register ("END")]
			public static global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign End {
				get {
					const string __id = "END.Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// START constant, read the same way as CENTER.
			/// </summary>
			[Register ("START")]
			public static global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign Start {
				get {
					const string __id = "START.Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle of the ALIGN enum, read from the member table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal activation constructor. As with any Java enum, callers cannot create
			/// constants, so instances come from the constant properties, ValueOf and Values.
			/// </summary>
			internal TooltipAlign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.ALIGN']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;", "")]
			public static unsafe global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign ValueOf (string name)
			{
				// Key for Java's valueOf on ALIGN, which returns the constant with exactly the
				// given name.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;";
				// Temporary Java String for the name, freed in the finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf throws for a name that is not a constant, and case matters:
					// ValueOf("CENTER") returns the same constant as Center, while
					// ValueOf("center") fails.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name String whether or not valueOf threw.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.ALIGN']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;", "")]
			public static unsafe global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign[] Values ()
			{
				// Java's values returns a new array holding every constant in declaration order.
				const string __id = "values.()[Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a managed TooltipAlign array one element
					// at a time and, because of TransferLocalRef, frees the local array reference.
					return (global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.FadeTooltipAnimation']"
		[Register ("com/github/galvolia/viewtooltip/ViewTooltip$FadeTooltipAnimation", DoNotGenerateAcw=true)]
		public class FadeTooltipAnimation : global::Java.Lang.Object, global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation {
			/// <summary>
			/// Member table for FadeTooltipAnimation, a concrete Java class that implements
			/// TooltipAnimation. Animation accepts instances directly because the class implements
			/// ITooltipAnimation.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/viewtooltip/ViewTooltip$FadeTooltipAnimation", typeof (FadeTooltipAnimation));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for wrapping an existing Java instance; the public
			/// constructors below create new ones.
			/// </summary>
			protected FadeTooltipAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate for animateEnter, used when a managed subclass overrides AnimateEnter.
			/// </summary>
			static Delegate cb_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_;
#pragma warning disable 0169
			/// <summary>
			/// The Action shape has two handles after the receiver and no result, matching the void
			/// signature that takes a View and an AnimatorListener.
			/// </summary>
			static Delegate GetAnimateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_Handler ()
			{
				if (cb_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ == null)
					cb_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AnimateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_);
				return cb_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_;
			}

			/// <summary>
			/// Java passes the view to animate and an Animator.AnimatorListener. The listener
			/// becomes an IAnimatorListener, which wraps it when it exists only in Java, before the
			/// override runs.
			/// </summary>
			static void n_AnimateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_animatorListener)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.FadeTooltipAnimation __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.FadeTooltipAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
				global::Android.Animation.Animator.IAnimatorListener animatorListener = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator.IAnimatorListener> (native_animatorListener, JniHandleOwnership.DoNotTransfer);
				__this.AnimateEnter (view, animatorListener);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.FadeTooltipAnimation']/method[@name='animateEnter' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.animation.Animator.AnimatorListener']]"
			[Register ("animateEnter", "(Landroid/view/View;Landroid/animation/Animator$AnimatorListener;)V", "GetAnimateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_Handler")]
			public virtual unsafe void AnimateEnter (global::Android.Views.View view, global::Android.Animation.Animator.IAnimatorListener animatorListener)
			{
				// Key for animateEnter: a View and an Animator$AnimatorListener, where the $ marks
				// the nested interface, with a void result.
				const string __id = "animateEnter.(Landroid/view/View;Landroid/animation/Animator$AnimatorListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// The listener is cast to Java.Lang.Object to read its handle; a null listener
					// becomes Java null.
					__args [1] = new JniArgumentValue (animatorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) animatorListener).Handle);
					// A void call. For a managed subclass it runs Java's implementation directly,
					// so calling base.AnimateEnter from an override does not recurse.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both wrappers stay reachable until animateEnter has returned.
					GC.KeepAlive (view);
					GC.KeepAlive (animatorListener);
				}
			}

			/// <summary>
			/// Delegate for animateExit, the counterpart of animateEnter.
			/// </summary>
			static Delegate cb_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by AnimateExit's connector.
			/// </summary>
			static Delegate GetAnimateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_Handler ()
			{
				if (cb_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ == null)
					cb_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AnimateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_);
				return cb_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_;
			}

			/// <summary>
			/// Same unpacking as the enter callback: the view and the listener are borrowed, then
			/// passed to the virtual AnimateExit.
			/// </summary>
			static void n_AnimateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_animatorListener)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.FadeTooltipAnimation __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.FadeTooltipAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
				global::Android.Animation.Animator.IAnimatorListener animatorListener = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator.IAnimatorListener> (native_animatorListener, JniHandleOwnership.DoNotTransfer);
				__this.AnimateExit (view, animatorListener);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.FadeTooltipAnimation']/method[@name='animateExit' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.animation.Animator.AnimatorListener']]"
			[Register ("animateExit", "(Landroid/view/View;Landroid/animation/Animator$AnimatorListener;)V", "GetAnimateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_Handler")]
			public virtual unsafe void AnimateExit (global::Android.Views.View view, global::Android.Animation.Animator.IAnimatorListener animatorListener)
			{
				// Key for animateExit, with the same parameter list as animateEnter.
				const string __id = "animateExit.(Landroid/view/View;Landroid/animation/Animator$AnimatorListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [1] = new JniArgumentValue (animatorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) animatorListener).Handle);
					// Void call, dispatched the same way as AnimateEnter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps both wrappers reachable through the call.
					GC.KeepAlive (view);
					GC.KeepAlive (animatorListener);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.FadeTooltipAnimation']/constructor[@name='ViewTooltip.FadeTooltipAnimation' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FadeTooltipAnimation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When Java has already constructed the object and the runtime is now building its
				// managed peer, Handle is set at this point. Returning early keeps a second Java
				// instance from being made.
				if (Handle != IntPtr.Zero)
					return;

				// Constructor key made of the signature alone with no method name, since
				// constructors are looked up by signature.
				const string __id = "()V";
				try {
					// Creates the Java object for the runtime type of this. For
					// FadeTooltipAnimation itself that is the bound Java class; for a managed
					// subclass it is the subclass's own Java wrapper class, so Java calls dispatch
					// to its overrides.
					var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Binds the new Java reference to this wrapper and takes over the local
					// reference, so later lookups of that Java object find this instance.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction. On runtimes that allocate the object in
					// StartCreateInstance and run the Java constructor separately, the constructor
					// with this signature and these arguments runs here.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.FadeTooltipAnimation']/constructor[@name='ViewTooltip.FadeTooltipAnimation' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register (".ctor", "(J)V", "")]
			public unsafe FadeTooltipAnimation (long fadeDuration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the parameterless constructor, for the case where the Java
				// object already exists.
				if (Handle != IntPtr.Zero)
					return;

				// Key for the constructor that takes a long.
				const string __id = "(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// FadeTooltipAnimation(300) passes 300 as the fade duration in the only slot,
					// as a 64-bit long.
					__args [0] = new JniArgumentValue (fadeDuration);
					var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/interface[@name='ViewTooltip.TooltipAnimation']"
		[Register("com/github/galvolia/viewtooltip/ViewTooltip$TooltipAnimation", "", "Galvolia.ViewTooltipLib.ViewTooltip/ITooltipAnimationInvoker")]
		public interface ITooltipAnimation : IJavaObject, IDisposable
		{

			/// <summary>
			/// Both connectors point into ITooltipAnimationInvoker in the GalvoliaViewTooltip
			/// assembly. Renaming either one breaks the Java-to-managed route.
			/// </summary>
			[Register("animateEnter", "(Landroid/view/View;Landroid/animation/Animator$AnimatorListener;)V", "GetAnimateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_Handler:Galvolia.ViewTooltipLib.ViewTooltip/ITooltipAnimationInvoker, GalvoliaViewTooltip")]
			void AnimateEnter(global::Android.Views.View view, global::Android.Animation.Animator.IAnimatorListener animatorListener);

			[Register("animateExit", "(Landroid/view/View;Landroid/animation/Animator$AnimatorListener;)V", "GetAnimateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_Handler:Galvolia.ViewTooltipLib.ViewTooltip/ITooltipAnimationInvoker, GalvoliaViewTooltip")]
			void AnimateExit(global::Android.Views.View view, global::Android.Animation.Animator.IAnimatorListener animatorListener);

		}

		/// <summary>
		/// Wraps a Java TooltipAnimation implementation that has no managed object of its own, for
		/// example one Java passes into an ITooltipAnimation parameter. It follows the same pattern
		/// as the listener invokers, with two methods instead of one.
		/// </summary>
		[global::Android.Runtime.Register("com/github/galvolia/viewtooltip/ViewTooltip$TooltipAnimation", DoNotGenerateAcw = true)]
		internal class ITooltipAnimationInvoker : global::Java.Lang.Object, ITooltipAnimation
		{
			/// <summary>
			/// Interface class used by Validate before the per-instance class_ref exists.
			/// </summary>
			static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// The concrete class of the wrapped object, zero before the constructor body and after
			/// Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed object bound to the handle, or a new wrapper for it; the
			/// transfer flag says whether the local reference is consumed.
			/// </summary>
			public static global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. An object that does not implement TooltipAnimation
			/// throws InvalidCastException, naming its actual class.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance(handle), "com.github.galvolia.viewtooltip.ViewTooltip.TooltipAnimation"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes class_ref so a repeated Dispose
			/// skips the delete, then lets the base release the object.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if(this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(this.class_ref);

				this.class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Member table keyed by the TooltipAnimation interface name and shared by every
			/// instance of this invoker.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/github/galvolia/viewtooltip/ViewTooltip$TooltipAnimation", typeof(ITooltipAnimationInvoker));

			/// <summary>
			/// Global reference to the wrapped object's class. Both method IDs below are resolved
			/// against it, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Takes the object's class as a local reference, keeps a global copy for later method
			/// lookups, and frees the local one immediately.
			/// </summary>
			public ITooltipAnimationInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				this.class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}
			/// <summary>
			/// Delegate for the animateEnter callback of managed ITooltipAnimation implementations.
			/// </summary>
			static Delegate cb_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime calls this through the interface's animateEnter connector and gets the
			/// cached wrapped delegate.
			/// </summary>
			static Delegate GetAnimateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_Handler()
			{
				if (cb_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ == null)
					cb_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_AnimateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_);
				return cb_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_;
			}

			/// <summary>
			/// Java reaches here when a managed implementation receives animateEnter. The receiver,
			/// view and listener are borrowed, and the interface call then runs the
			/// implementation's own AnimateEnter.
			/// </summary>
			static void n_AnimateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_animatorListener)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
				global::Android.Animation.Animator.IAnimatorListener animatorListener = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator.IAnimatorListener>(native_animatorListener, JniHandleOwnership.DoNotTransfer);
				__this.AnimateEnter(view, animatorListener);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache for animateEnter, filled on first use.
			/// </summary>
			IntPtr id_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_;
			/// <summary>
			/// Calls animateEnter on the wrapped Java object with the view and listener handles.
			/// </summary>
			public unsafe void AnimateEnter(global::Android.Views.View view, global::Android.Animation.Animator.IAnimatorListener animatorListener)
			{
				if (id_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ == IntPtr.Zero)
					id_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ = JNIEnv.GetMethodID(class_ref, "animateEnter", "(Landroid/view/View;Landroid/animation/Animator$AnimatorListener;)V");
				// Two JValue slots, view first and listener second, as the signature orders them.
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				__args[1] = new JValue(animatorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object)animatorListener).Handle);
				// Virtual Java call, so the implementation in the object's own class runs.
				JNIEnv.CallVoidMethod(Handle, id_animateEnter_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_, __args);
			}

			/// <summary>
			/// Delegate for the animateExit callback.
			/// </summary>
			static Delegate cb_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the interface's animateExit connector.
			/// </summary>
			static Delegate GetAnimateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_Handler()
			{
				if (cb_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ == null)
					cb_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_AnimateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_);
				return cb_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_;
			}

			/// <summary>
			/// Same unpacking as the enter path, ending in the implementation's AnimateExit.
			/// </summary>
			static void n_AnimateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_animatorListener)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
				global::Android.Animation.Animator.IAnimatorListener animatorListener = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator.IAnimatorListener>(native_animatorListener, JniHandleOwnership.DoNotTransfer);
				__this.AnimateExit(view, animatorListener);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache for animateExit; it is separate from the enter ID, so
			/// each method is looked up once.
			/// </summary>
			IntPtr id_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_;
			/// <summary>
			/// Calls animateExit on the wrapped Java object, passing Java null for any null
			/// argument.
			/// </summary>
			public unsafe void AnimateExit(global::Android.Views.View view, global::Android.Animation.Animator.IAnimatorListener animatorListener)
			{
				if (id_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ == IntPtr.Zero)
					id_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_ = JNIEnv.GetMethodID(class_ref, "animateExit", "(Landroid/view/View;Landroid/animation/Animator$AnimatorListener;)V");
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				__args[1] = new JValue(animatorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object)animatorListener).Handle);
				JNIEnv.CallVoidMethod(Handle, id_animateExit_Landroid_view_View_Landroid_animation_Animator_AnimatorListener_, __args);
			}

		}
		/// <summary>
		/// Wraps the Java MyContext nested class. It can be built from an Activity, a Context or a
		/// Fragment, and it exposes an activity, a context and a window through getters.
		/// </summary>
		[global::Android.Runtime.Register ("com/github/galvolia/viewtooltip/ViewTooltip$MyContext", DoNotGenerateAcw=true)]
		public class MyContext : global::Java.Lang.Object {
			/// <summary>
			/// Member table for MyContext; the constructors and the three getters all go through
			/// it.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/viewtooltip/ViewTooltip$MyContext", typeof (MyContext));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for wrapping an existing Java MyContext.
			/// </summary>
			protected MyContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate for getActivity, used when a managed subclass overrides the Activity
			/// getter.
			/// </summary>
			static Delegate cb_getActivity;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute on the Activity getter.
			/// </summary>
			static Delegate GetGetActivityHandler ()
			{
				if (cb_getActivity == null)
					cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
				return cb_getActivity;
			}

			/// <summary>
			/// Reads the virtual Activity property and returns the result to Java as a new local
			/// reference, or IntPtr.Zero for null.
			/// </summary>
			static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.MyContext __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.MyContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Activity);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for getContext.
			/// </summary>
			static Delegate cb_getContext;
#pragma warning disable 0169
			static Delegate GetGetContextHandler ()
			{
				if (cb_getContext == null)
					cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
				return cb_getContext;
			}

			/// <summary>
			/// Reads the virtual Context property and hands it back to Java as a local reference.
			/// </summary>
			static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.MyContext __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.MyContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Context);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for getWindow.
			/// </summary>
			static Delegate cb_getWindow;
#pragma warning disable 0169
			static Delegate GetGetWindowHandler ()
			{
				if (cb_getWindow == null)
					cb_getWindow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWindow);
				return cb_getWindow;
			}

			/// <summary>
			/// Reads the virtual Window property and hands it back to Java as a local reference.
			/// </summary>
			static IntPtr n_GetWindow (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.MyContext __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.MyContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Window);
			}
#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.MyContext']/constructor[@name='ViewTooltip.MyContext' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register (".ctor", "(Landroid/app/Activity;)V", "")]
			public unsafe MyContext (global::Android.App.Activity activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime is building the managed peer of a Java object
				// that already exists.
				if (Handle != IntPtr.Zero)
					return;

				// Constructor key for the Activity overload. The three public constructors differ
				// only in this signature and in the argument they pass.
				const string __id = "(Landroid/app/Activity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// Creates the Java MyContext, or the subclass's Java class for a managed
					// subclass, passing the activity's handle or Java null.
					var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the activity wrapper reachable until construction has finished.
					GC.KeepAlive (activity);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.MyContext']/constructor[@name='ViewTooltip.MyContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe MyContext (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return for the Context overload.
				if (Handle != IntPtr.Zero)
					return;

				// Constructor key for the Context overload.
				const string __id = "(Landroid/content/Context;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Creates the Java object from the context handle; the Activity overload would
					// also accept an activity, but this one is chosen by the static type Context.
					var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.MyContext']/constructor[@name='ViewTooltip.MyContext' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.Fragment']]"
			[Register (".ctor", "(Landroidx/fragment/app/Fragment;)V", "")]
			public unsafe MyContext (global::AndroidX.Fragment.App.Fragment fragment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return for the Fragment overload.
				if (Handle != IntPtr.Zero)
					return;

				// Constructor key for the AndroidX Fragment overload.
				const string __id = "(Landroidx/fragment/app/Fragment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
					var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the fragment wrapper reachable until construction has finished.
					GC.KeepAlive (fragment);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.MyContext']/method[@name='getActivity' and count(parameter)=0]"
			public virtual unsafe global::Android.App.Activity Activity {
				// The Register attribute sits on the getter because the Java method is
				// getActivity. A setter would need its own registration.
				[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
				get {
					const string __id = "getActivity.()Landroid/app/Activity;";
					try {
						// Every read of the property makes a JNI call; the value is not cached on
						// the managed side.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The Activity comes back as a local reference that GetObject takes over;
						// null gives null.
						return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.MyContext']/method[@name='getContext' and count(parameter)=0]"
			public virtual unsafe global::Android.Content.Context Context {
				// Getter bound to getContext, with its own handler for overrides.
				[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
				get {
					const string __id = "getContext.()Landroid/content/Context;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Returns the managed wrapper for the Java Context, or null.
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.MyContext']/method[@name='getWindow' and count(parameter)=0]"
			public virtual unsafe global::Android.Views.Window Window {
				// Getter bound to getWindow, with its own handler for overrides.
				[Register ("getWindow", "()Landroid/view/Window;", "GetGetWindowHandler")]
				get {
					const string __id = "getWindow.()Landroid/view/Window;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Returns the managed Window wrapper, or null when Java returns null.
						return global::Java.Lang.Object.GetObject<global::Android.Views.Window> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.Position']"
		[Register ("com/github/galvolia/viewtooltip/ViewTooltip$Position", DoNotGenerateAcw=true)]
		public sealed class Position : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the Java Position enum, used by InvokePosition and
			/// TooltipView.SetPosition.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/viewtooltip/ViewTooltip$Position", typeof (Position));

			/// <summary>
			/// BOTTOM constant, read from the static field on every access.
			/// </summary>
			[Register ("BOTTOM")]
			public static global::Galvolia.ViewTooltipLib.ViewTooltip.Position Bottom {
				get {
					// Field key made of the constant name and the enum's own JNI type.
					const string __id = "BOTTOM.Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// GetObject takes over the field's local reference and returns the constant's
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// LEFT constant, read the same way.
			/// </summary>
			[Register ("LEFT")]
			public static global::Galvolia.ViewTooltipLib.ViewTooltip.Position Left {
				get {
					const string __id = "LEFT.Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// RIGHT constant, read the same way.
			/// </summary>
			[Register ("RIGHT")]
			public static global::Galvolia.ViewTooltipLib.ViewTooltip.Position Right {
				get {
					const string __id = "RIGHT.Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// TOP constant, read the same way.
			/// </summary>
			[Register ("TOP")]
			public static global::Galvolia.ViewTooltipLib.ViewTooltip.Position Top {
				get {
					const string __id = "TOP.Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal activation constructor; constants come from the properties, ValueOf and
			/// Values.
			/// </summary>
			internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.Position']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;", "")]
			public static unsafe global::Galvolia.ViewTooltipLib.ViewTooltip.Position ValueOf (string name)
			{
				// Key for valueOf on Position, which needs the exact constant name.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;";
				// Temporary Java String for the name, freed in the finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// ValueOf("TOP") returns the same constant as Top, while a name that is not a
					// constant makes Java throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.Position']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;", "")]
			public static unsafe global::Galvolia.ViewTooltipLib.ViewTooltip.Position[] Values ()
			{
				// Key for values, which returns every Position constant in declaration order.
				const string __id = "values.()[Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the Java array into a managed Position array and frees the local
					// array reference.
					return (global::Galvolia.ViewTooltipLib.ViewTooltip.Position[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvolia.ViewTooltipLib.ViewTooltip.Position));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']"
		[Register ("com/github/galvolia/viewtooltip/ViewTooltip$TooltipView", DoNotGenerateAcw=true)]
		public class TooltipView : global::Android.Widget.FrameLayout {

			/// <summary>
			/// Exposes the Java field childView of TooltipView to subclasses; the Register name
			/// must match the Java field name.
			/// </summary>
			[Register ("childView")]
			protected global::Android.Views.View ChildView {
				// Each read fetches the field through JNI. The value comes back as a local
				// reference that GetObject takes over, and a null field gives null.
				get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("childView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// ToLocalJniHandle makes a fresh local reference to the value's Java object,
					// or IntPtr.Zero for null, which stores Java null in the field.
					var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The field key is the name, a dot and the field's JNI type. The finally frees
					// the temporary local reference whether or not SetValue throws.
					try { _members.InstanceFields.SetValue ("childView.Landroid/view/View;", this, new JniObjectReference (__dest)); }
					finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest); }
				}
			}

			/// <summary>
			/// Member table for TooltipView, which extends FrameLayout, so its wrapper inherits the
			/// Android view API.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/viewtooltip/ViewTooltip$TooltipView", typeof (TooltipView));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for wrapping an existing Java TooltipView, such as the one
			/// Show returns.
			/// </summary>
			protected TooltipView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/constructor[@name='ViewTooltip.TooltipView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe TooltipView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object already exists and only the managed peer is
				// being built.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Landroid/content/Context;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Creates the Java TooltipView, or the Java class of a managed subclass. As a
					// FrameLayout it takes a Context, passed by handle or as Java null.
					var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Delegate for getArrowHeight. Its Func returns a plain int, since primitives need no
			/// conversion on the way back to Java.
			/// </summary>
			static Delegate cb_getArrowHeight;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute on the ArrowHeight getter.
			/// </summary>
			static Delegate GetGetArrowHeightHandler ()
			{
				if (cb_getArrowHeight == null)
					cb_getArrowHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetArrowHeight);
				return cb_getArrowHeight;
			}

			/// <summary>
			/// Reads the virtual ArrowHeight property on the managed object and returns the int to
			/// Java.
			/// </summary>
			static int n_GetArrowHeight (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ArrowHeight;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setArrowHeight, registered apart from the getter.
			/// </summary>
			static Delegate cb_setArrowHeight_I;
#pragma warning disable 0169
			static Delegate GetSetArrowHeight_IHandler ()
			{
				if (cb_setArrowHeight_I == null)
					cb_setArrowHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetArrowHeight_I);
				return cb_setArrowHeight_I;
			}

			/// <summary>
			/// Java's setArrowHeight on a managed subclass lands here and assigns the property,
			/// which runs the overridden setter.
			/// </summary>
			static void n_SetArrowHeight_I (IntPtr jnienv, IntPtr native__this, int arrowHeight)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ArrowHeight = arrowHeight;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='getArrowHeight' and count(parameter)=0]"
			public virtual unsafe int ArrowHeight {
				// Getter and setter are registered separately, each with its own Java method and
				// handler, so a subclass may override either one.
				[Register ("getArrowHeight", "()I", "GetGetArrowHeightHandler")]
				get {
					const string __id = "getArrowHeight.()I";
					try {
						// InvokeVirtualInt32Method returns the Java int directly, with no
						// references to free.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[Register ("setArrowHeight", "(I)V", "GetSetArrowHeight_IHandler")]
				set {
					const string __id = "setArrowHeight.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The new value is copied into the one slot, for example 12 for
						// ArrowHeight = 12.
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate for getArrowSourceMargin.
			/// </summary>
			static Delegate cb_getArrowSourceMargin;
#pragma warning disable 0169
			static Delegate GetGetArrowSourceMarginHandler ()
			{
				if (cb_getArrowSourceMargin == null)
					cb_getArrowSourceMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetArrowSourceMargin);
				return cb_getArrowSourceMargin;
			}

			/// <summary>
			/// Returns the virtual ArrowSourceMargin value to Java.
			/// </summary>
			static int n_GetArrowSourceMargin (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ArrowSourceMargin;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setArrowSourceMargin.
			/// </summary>
			static Delegate cb_setArrowSourceMargin_I;
#pragma warning disable 0169
			static Delegate GetSetArrowSourceMargin_IHandler ()
			{
				if (cb_setArrowSourceMargin_I == null)
					cb_setArrowSourceMargin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetArrowSourceMargin_I);
				return cb_setArrowSourceMargin_I;
			}

			/// <summary>
			/// Assigns the int from Java to the property, running any overriding setter.
			/// </summary>
			static void n_SetArrowSourceMargin_I (IntPtr jnienv, IntPtr native__this, int arrowSourceMargin)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ArrowSourceMargin = arrowSourceMargin;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='getArrowSourceMargin' and count(parameter)=0]"
			public virtual unsafe int ArrowSourceMargin {
				// Property bound to getArrowSourceMargin and setArrowSourceMargin; each access is
				// one JNI call.
				[Register ("getArrowSourceMargin", "()I", "GetGetArrowSourceMarginHandler")]
				get {
					const string __id = "getArrowSourceMargin.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[Register ("setArrowSourceMargin", "(I)V", "GetSetArrowSourceMargin_IHandler")]
				set {
					const string __id = "setArrowSourceMargin.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate for getArrowTargetMargin.
			/// </summary>
			static Delegate cb_getArrowTargetMargin;
#pragma warning disable 0169
			static Delegate GetGetArrowTargetMarginHandler ()
			{
				if (cb_getArrowTargetMargin == null)
					cb_getArrowTargetMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetArrowTargetMargin);
				return cb_getArrowTargetMargin;
			}

			/// <summary>
			/// Returns the virtual ArrowTargetMargin value to Java.
			/// </summary>
			static int n_GetArrowTargetMargin (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ArrowTargetMargin;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setArrowTargetMargin.
			/// </summary>
			static Delegate cb_setArrowTargetMargin_I;
#pragma warning disable 0169
			static Delegate GetSetArrowTargetMargin_IHandler ()
			{
				if (cb_setArrowTargetMargin_I == null)
					cb_setArrowTargetMargin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetArrowTargetMargin_I);
				return cb_setArrowTargetMargin_I;
			}

			/// <summary>
			/// Assigns the int from Java to the property.
			/// </summary>
			static void n_SetArrowTargetMargin_I (IntPtr jnienv, IntPtr native__this, int arrowTargetMargin)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ArrowTargetMargin = arrowTargetMargin;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='getArrowTargetMargin' and count(parameter)=0]"
			public virtual unsafe int ArrowTargetMargin {
				// Property bound to getArrowTargetMargin and setArrowTargetMargin; values are not
				// cached on the managed side.
				[Register ("getArrowTargetMargin", "()I", "GetGetArrowTargetMarginHandler")]
				get {
					const string __id = "getArrowTargetMargin.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[Register ("setArrowTargetMargin", "(I)V", "GetSetArrowTargetMargin_IHandler")]
				set {
					const string __id = "setArrowTargetMargin.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate for getArrowWidth.
			/// </summary>
			static Delegate cb_getArrowWidth;
#pragma warning disable 0169
			static Delegate GetGetArrowWidthHandler ()
			{
				if (cb_getArrowWidth == null)
					cb_getArrowWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetArrowWidth);
				return cb_getArrowWidth;
			}

			/// <summary>
			/// Returns the virtual ArrowWidth value to Java.
			/// </summary>
			static int n_GetArrowWidth (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ArrowWidth;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setArrowWidth.
			/// </summary>
			static Delegate cb_setArrowWidth_I;
#pragma warning disable 0169
			static Delegate GetSetArrowWidth_IHandler ()
			{
				if (cb_setArrowWidth_I == null)
					cb_setArrowWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetArrowWidth_I);
				return cb_setArrowWidth_I;
			}

			/// <summary>
			/// Assigns the int from Java to the ArrowWidth property.
			/// </summary>
			static void n_SetArrowWidth_I (IntPtr jnienv, IntPtr native__this, int arrowWidth)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ArrowWidth = arrowWidth;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='getArrowWidth' and count(parameter)=0]"
			public virtual unsafe int ArrowWidth {
				// Property bound to getArrowWidth and setArrowWidth.
				[Register ("getArrowWidth", "()I", "GetGetArrowWidthHandler")]
				get {
					const string __id = "getArrowWidth.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[Register ("setArrowWidth", "(I)V", "GetSetArrowWidth_IHandler")]
				set {
					const string __id = "setArrowWidth.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate for setDuration. SetDuration is a method rather than a property because no
			/// getter is bound with it.
			/// </summary>
			static Delegate cb_setDuration_J;
#pragma warning disable 0169
			static Delegate GetSetDuration_JHandler ()
			{
				if (cb_setDuration_J == null)
					cb_setDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDuration_J);
				return cb_setDuration_J;
			}

			/// <summary>
			/// Passes Java's long to the virtual SetDuration.
			/// </summary>
			static void n_SetDuration_J (IntPtr jnienv, IntPtr native__this, long duration)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetDuration (duration);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDuration", "(J)V", "GetSetDuration_JHandler")]
			public virtual unsafe void SetDuration (long duration)
			{
				// Key for setDuration, with one long argument and a void result.
				const string __id = "setDuration.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (duration);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for the int overload of setText. The SetText methods these callbacks reach
			/// are declared further down with their Register attributes.
			/// </summary>
			static Delegate cb_setText_I;
#pragma warning disable 0169
			static Delegate GetSetText_IHandler ()
			{
				if (cb_setText_I == null)
					cb_setText_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetText_I);
				return cb_setText_I;
			}

			/// <summary>
			/// Passes the int to SetText(int) as it is.
			/// </summary>
			static void n_SetText_I (IntPtr jnienv, IntPtr native__this, int text)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetText (text);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for the String overload of setText.
			/// </summary>
			static Delegate cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetText_Ljava_lang_String_Handler ()
			{
				if (cb_setText_Ljava_lang_String_ == null)
					cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_String_);
				return cb_setText_Ljava_lang_String_;
			}

			/// <summary>
			/// The Java String is borrowed and copied into a managed string.
			/// </summary>
			static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString leaves the handle with Java and gives null for a Java null.
				string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
				__this.SetText (text);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setTextColor.
			/// </summary>
			static Delegate cb_setTextColor_I;
#pragma warning disable 0169
			static Delegate GetSetTextColor_IHandler ()
			{
				if (cb_setTextColor_I == null)
					cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColor_I);
				return cb_setTextColor_I;
			}

			/// <summary>
			/// Forwards the int colour to SetTextColor.
			/// </summary>
			static void n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int textColor)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTextColor (textColor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for TooltipView's setTextGravity. Unlike ViewTooltip.SetTextGravity, the
			/// parameter stays a plain int here rather than becoming GravityFlags.
			/// </summary>
			static Delegate cb_setTextGravity_I;
#pragma warning disable 0169
			static Delegate GetSetTextGravity_IHandler ()
			{
				if (cb_setTextGravity_I == null)
					cb_setTextGravity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextGravity_I);
				return cb_setTextGravity_I;
			}

			/// <summary>
			/// No cast here: the int goes straight to the virtual SetTextGravity(int).
			/// </summary>
			static void n_SetTextGravity_I (IntPtr jnienv, IntPtr native__this, int textGravity)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTextGravity (textGravity);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setTextSize, carrying an int unit and a float size.
			/// </summary>
			static Delegate cb_setTextSize_IF;
#pragma warning disable 0169
			static Delegate GetSetTextSize_IFHandler ()
			{
				if (cb_setTextSize_IF == null)
					cb_setTextSize_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_SetTextSize_IF);
				return cb_setTextSize_IF;
			}

			/// <summary>
			/// unit stays a raw int on this class, unlike ViewTooltip.TextSize, which takes
			/// ComplexUnitType.
			/// </summary>
			static void n_SetTextSize_IF (IntPtr jnienv, IntPtr native__this, int unit, float size)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTextSize (unit, size);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setTextTypeFace.
			/// </summary>
			static Delegate cb_setTextTypeFace_Landroid_graphics_Typeface_;
#pragma warning disable 0169
			static Delegate GetSetTextTypeFace_Landroid_graphics_Typeface_Handler ()
			{
				if (cb_setTextTypeFace_Landroid_graphics_Typeface_ == null)
					cb_setTextTypeFace_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextTypeFace_Landroid_graphics_Typeface_);
				return cb_setTextTypeFace_Landroid_graphics_Typeface_;
			}

			/// <summary>
			/// The Typeface is borrowed and wrapped before SetTextTypeFace runs.
			/// </summary>
			static void n_SetTextTypeFace_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textTypeFace)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Typeface textTypeFace = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_textTypeFace, JniHandleOwnership.DoNotTransfer);
				__this.SetTextTypeFace (textTypeFace);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setTooltipAnimation.
			/// </summary>
			static Delegate cb_setTooltipAnimation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_;
#pragma warning disable 0169
			static Delegate GetSetTooltipAnimation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_Handler ()
			{
				if (cb_setTooltipAnimation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_ == null)
					cb_setTooltipAnimation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTooltipAnimation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_);
				return cb_setTooltipAnimation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_;
			}

			/// <summary>
			/// The animation becomes an ITooltipAnimation: the managed implementation if one is
			/// bound, otherwise an invoker around the Java object.
			/// </summary>
			static void n_SetTooltipAnimation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltipAnimation)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation tooltipAnimation = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation> (native_tooltipAnimation, JniHandleOwnership.DoNotTransfer);
				__this.SetTooltipAnimation (tooltipAnimation);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setWithShadow.
			/// </summary>
			static Delegate cb_setWithShadow_Z;
#pragma warning disable 0169
			static Delegate GetSetWithShadow_ZHandler ()
			{
				if (cb_setWithShadow_Z == null)
					cb_setWithShadow_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetWithShadow_Z);
				return cb_setWithShadow_Z;
			}

			/// <summary>
			/// Passes Java's boolean to SetWithShadow.
			/// </summary>
			static void n_SetWithShadow_Z (IntPtr jnienv, IntPtr native__this, bool withShadow)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetWithShadow (withShadow);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setShadowColor; the SetShadowColor method it reaches is declared with
			/// the other setters below.
			/// </summary>
			static Delegate cb_setShadowColor_I;
#pragma warning disable 0169
			static Delegate GetSetShadowColor_IHandler ()
			{
				if (cb_setShadowColor_I == null)
					cb_setShadowColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShadowColor_I);
				return cb_setShadowColor_I;
			}

			/// <summary>
			/// Forwards the int colour to SetShadowColor.
			/// </summary>
			static void n_SetShadowColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetShadowColor (color);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for adjustSize. Its Func ends in bool because the Java method returns a
			/// boolean.
			/// </summary>
			static Delegate cb_adjustSize_Landroid_graphics_Rect_I;
#pragma warning disable 0169
			static Delegate GetAdjustSize_Landroid_graphics_Rect_IHandler ()
			{
				if (cb_adjustSize_Landroid_graphics_Rect_I == null)
					cb_adjustSize_Landroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_AdjustSize_Landroid_graphics_Rect_I);
				return cb_adjustSize_Landroid_graphics_Rect_I;
			}

			/// <summary>
			/// Java passes a Rect and an int. The Rect becomes a wrapper over the same Java object,
			/// so changes the override makes through it are visible to the Java caller.
			/// </summary>
			static bool n_AdjustSize_Landroid_graphics_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rect, int screenWidth)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Rect rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
				return __this.AdjustSize (rect, screenWidth);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='adjustSize' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int']]"
			[Register ("adjustSize", "(Landroid/graphics/Rect;I)Z", "GetAdjustSize_Landroid_graphics_Rect_IHandler")]
			public virtual unsafe bool AdjustSize (global::Android.Graphics.Rect rect, int screenWidth)
			{
				// Key for adjustSize: a Rect and an int in, Z for boolean out.
				const string __id = "adjustSize.(Landroid/graphics/Rect;I)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (rect == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
					__args [1] = new JniArgumentValue (screenWidth);
					// The boolean result comes back directly, with nothing to convert.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps the Rect wrapper reachable until adjustSize has returned.
					GC.KeepAlive (rect);
				}
			}

			/// <summary>
			/// This cb_close belongs to TooltipView and is separate from the field of the same name
			/// on ViewTooltip. A connector without a type name names a handler on the type that
			/// declares the method, so each Close gets its own.
			/// </summary>
			static Delegate cb_close;
#pragma warning disable 0169
			static Delegate GetCloseHandler ()
			{
				if (cb_close == null)
					cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
				return cb_close;
			}

			/// <summary>
			/// Recovers the TooltipView and calls its virtual Close.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Close ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='close' and count(parameter)=0]"
			[Register ("close", "()V", "GetCloseHandler")]
			public virtual unsafe void Close ()
			{
				// Key for TooltipView's close, a void method with no arguments.
				const string __id = "close.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for closeNow. TooltipView has both close and closeNow, each with its own
			/// handler and key.
			/// </summary>
			static Delegate cb_closeNow;
#pragma warning disable 0169
			static Delegate GetCloseNowHandler ()
			{
				if (cb_closeNow == null)
					cb_closeNow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseNow);
				return cb_closeNow;
			}

			/// <summary>
			/// Calls the virtual CloseNow on the managed view.
			/// </summary>
			static void n_CloseNow (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CloseNow ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='closeNow' and count(parameter)=0]"
			[Register ("closeNow", "()V", "GetCloseNowHandler")]
			public virtual unsafe void CloseNow ()
			{
				// Key for closeNow, a void method with no arguments.
				const string __id = "closeNow.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for handleAutoRemove. The managed method is protected, so only subclasses
			/// can call or override it, yet Java still reaches an override through this callback.
			/// </summary>
			static Delegate cb_handleAutoRemove;
#pragma warning disable 0169
			static Delegate GetHandleAutoRemoveHandler ()
			{
				if (cb_handleAutoRemove == null)
					cb_handleAutoRemove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HandleAutoRemove);
				return cb_handleAutoRemove;
			}

			/// <summary>
			/// Calls the protected HandleAutoRemove; the n_ method is inside the class, so access
			/// is allowed.
			/// </summary>
			static void n_HandleAutoRemove (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.HandleAutoRemove ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='handleAutoRemove' and count(parameter)=0]"
			[Register ("handleAutoRemove", "()V", "GetHandleAutoRemoveHandler")]
			protected virtual unsafe void HandleAutoRemove ()
			{
				// Key for handleAutoRemove, a void method with no arguments.
				const string __id = "handleAutoRemove.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for remove.
			/// </summary>
			static Delegate cb_remove;
#pragma warning disable 0169
			static Delegate GetRemoveHandler ()
			{
				if (cb_remove == null)
					cb_remove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Remove);
				return cb_remove;
			}

			/// <summary>
			/// Calls the virtual Remove on the managed view.
			/// </summary>
			static void n_Remove (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Remove ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='remove' and count(parameter)=0]"
			[Register ("remove", "()V", "GetRemoveHandler")]
			public virtual unsafe void Remove ()
			{
				// Key for remove, a void method with no arguments.
				const string __id = "remove.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for removeNow, separate from remove.
			/// </summary>
			static Delegate cb_removeNow;
#pragma warning disable 0169
			static Delegate GetRemoveNowHandler ()
			{
				if (cb_removeNow == null)
					cb_removeNow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveNow);
				return cb_removeNow;
			}

			/// <summary>
			/// Calls the virtual RemoveNow.
			/// </summary>
			static void n_RemoveNow (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RemoveNow ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='removeNow' and count(parameter)=0]"
			[Register ("removeNow", "()V", "GetRemoveNowHandler")]
			public virtual unsafe void RemoveNow ()
			{
				// Key for removeNow, a void method with no arguments.
				const string __id = "removeNow.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setup. Setup, SetupPosition and the two animation starters are declared
			/// near the end of the class.
			/// </summary>
			static Delegate cb_setup_Landroid_graphics_Rect_I;
#pragma warning disable 0169
			static Delegate GetSetup_Landroid_graphics_Rect_IHandler ()
			{
				if (cb_setup_Landroid_graphics_Rect_I == null)
					cb_setup_Landroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Setup_Landroid_graphics_Rect_I);
				return cb_setup_Landroid_graphics_Rect_I;
			}

			/// <summary>
			/// viewRect arrives borrowed and screenWidth as an int; both go to the virtual Setup.
			/// </summary>
			static void n_Setup_Landroid_graphics_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewRect, int screenWidth)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Rect viewRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewRect, JniHandleOwnership.DoNotTransfer);
				__this.Setup (viewRect, screenWidth);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setupPosition.
			/// </summary>
			static Delegate cb_setupPosition_Landroid_graphics_Rect_;
#pragma warning disable 0169
			static Delegate GetSetupPosition_Landroid_graphics_Rect_Handler ()
			{
				if (cb_setupPosition_Landroid_graphics_Rect_ == null)
					cb_setupPosition_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetupPosition_Landroid_graphics_Rect_);
				return cb_setupPosition_Landroid_graphics_Rect_;
			}

			/// <summary>
			/// The Rect is borrowed and wrapped before SetupPosition runs.
			/// </summary>
			static void n_SetupPosition_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Rect rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
				__this.SetupPosition (rect);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for startEnterAnimation, which reaches the protected StartEnterAnimation.
			/// </summary>
			static Delegate cb_startEnterAnimation;
#pragma warning disable 0169
			static Delegate GetStartEnterAnimationHandler ()
			{
				if (cb_startEnterAnimation == null)
					cb_startEnterAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartEnterAnimation);
				return cb_startEnterAnimation;
			}

			/// <summary>
			/// Calls the protected StartEnterAnimation on the managed view.
			/// </summary>
			static void n_StartEnterAnimation (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StartEnterAnimation ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for startExitAnimation, which takes an AnimatorListener.
			/// </summary>
			static Delegate cb_startExitAnimation_Landroid_animation_Animator_AnimatorListener_;
#pragma warning disable 0169
			static Delegate GetStartExitAnimation_Landroid_animation_Animator_AnimatorListener_Handler ()
			{
				if (cb_startExitAnimation_Landroid_animation_Animator_AnimatorListener_ == null)
					cb_startExitAnimation_Landroid_animation_Animator_AnimatorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartExitAnimation_Landroid_animation_Animator_AnimatorListener_);
				return cb_startExitAnimation_Landroid_animation_Animator_AnimatorListener_;
			}

			/// <summary>
			/// The listener becomes an IAnimatorListener before the protected StartExitAnimation
			/// runs.
			/// </summary>
			static void n_StartExitAnimation_Landroid_animation_Animator_AnimatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animatorListener)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Animation.Animator.IAnimatorListener animatorListener = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator.IAnimatorListener> (native_animatorListener, JniHandleOwnership.DoNotTransfer);
				__this.StartExitAnimation (animatorListener);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for setAlign.
			/// </summary>
			static Delegate cb_setAlign_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_;
#pragma warning disable 0169
			static Delegate GetSetAlign_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_Handler ()
			{
				if (cb_setAlign_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_ == null)
					cb_setAlign_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlign_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_);
				return cb_setAlign_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_;
			}

			/// <summary>
			/// The ALIGN constant becomes a TooltipAlign wrapper before SetAlign runs.
			/// </summary>
			static void n_SetAlign_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_ (IntPtr jnienv, IntPtr native__this, IntPtr native_align)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign align = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign> (native_align, JniHandleOwnership.DoNotTransfer);
				__this.SetAlign (align);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setAlign' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.viewtooltip.ViewTooltip.ALIGN']]"
			[Register ("setAlign", "(Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;)V", "GetSetAlign_Lcom_github_galvolia_viewtooltip_ViewTooltip_ALIGN_Handler")]
			public virtual unsafe void SetAlign (global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipAlign align)
			{
				// Key for setAlign: an ALIGN constant and a void result.
				const string __id = "setAlign.(Lcom/github/galvolia/viewtooltip/ViewTooltip$ALIGN;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The constant is passed as its handle, or as Java null.
					__args [0] = new JniArgumentValue (align == null ? IntPtr.Zero : ((global::Java.Lang.Object) align).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the TooltipAlign wrapper reachable through the call.
					GC.KeepAlive (align);
				}
			}

			/// <summary>
			/// Delegate for setAutoHide.
			/// </summary>
			static Delegate cb_setAutoHide_Z;
#pragma warning disable 0169
			static Delegate GetSetAutoHide_ZHandler ()
			{
				if (cb_setAutoHide_Z == null)
					cb_setAutoHide_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoHide_Z);
				return cb_setAutoHide_Z;
			}

			/// <summary>
			/// Passes the boolean to SetAutoHide.
			/// </summary>
			static void n_SetAutoHide_Z (IntPtr jnienv, IntPtr native__this, bool autoHide)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetAutoHide (autoHide);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setAutoHide' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoHide", "(Z)V", "GetSetAutoHide_ZHandler")]
			public virtual unsafe void SetAutoHide (bool autoHide)
			{
				// Key for setAutoHide with one boolean. Unlike ViewTooltip.AutoHide, it takes no
				// duration.
				const string __id = "setAutoHide.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (autoHide);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setBorderPaint.
			/// </summary>
			static Delegate cb_setBorderPaint_Landroid_graphics_Paint_;
#pragma warning disable 0169
			static Delegate GetSetBorderPaint_Landroid_graphics_Paint_Handler ()
			{
				if (cb_setBorderPaint_Landroid_graphics_Paint_ == null)
					cb_setBorderPaint_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorderPaint_Landroid_graphics_Paint_);
				return cb_setBorderPaint_Landroid_graphics_Paint_;
			}

			/// <summary>
			/// The Paint is borrowed and wrapped before SetBorderPaint runs.
			/// </summary>
			static void n_SetBorderPaint_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_borderPaint)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Paint borderPaint = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_borderPaint, JniHandleOwnership.DoNotTransfer);
				__this.SetBorderPaint (borderPaint);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setBorderPaint' and count(parameter)=1 and parameter[1][@type='android.graphics.Paint']]"
			[Register ("setBorderPaint", "(Landroid/graphics/Paint;)V", "GetSetBorderPaint_Landroid_graphics_Paint_Handler")]
			public virtual unsafe void SetBorderPaint (global::Android.Graphics.Paint borderPaint)
			{
				// Key for setBorderPaint, with one Paint argument.
				const string __id = "setBorderPaint.(Landroid/graphics/Paint;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The paint is passed as its handle, or as Java null.
					__args [0] = new JniArgumentValue (borderPaint == null ? IntPtr.Zero : ((global::Java.Lang.Object) borderPaint).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Paint wrapper reachable until the call has returned.
					GC.KeepAlive (borderPaint);
				}
			}

			/// <summary>
			/// Delegate for setClickToHide.
			/// </summary>
			static Delegate cb_setClickToHide_Z;
#pragma warning disable 0169
			static Delegate GetSetClickToHide_ZHandler ()
			{
				if (cb_setClickToHide_Z == null)
					cb_setClickToHide_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetClickToHide_Z);
				return cb_setClickToHide_Z;
			}

			/// <summary>
			/// Passes the boolean to SetClickToHide.
			/// </summary>
			static void n_SetClickToHide_Z (IntPtr jnienv, IntPtr native__this, bool clickToHide)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetClickToHide (clickToHide);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setClickToHide' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setClickToHide", "(Z)V", "GetSetClickToHide_ZHandler")]
			public virtual unsafe void SetClickToHide (bool clickToHide)
			{
				// Key for setClickToHide, with one boolean and a void result.
				const string __id = "setClickToHide.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (clickToHide);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setColor.
			/// </summary>
			static Delegate cb_setColor_I;
#pragma warning disable 0169
			static Delegate GetSetColor_IHandler ()
			{
				if (cb_setColor_I == null)
					cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
				return cb_setColor_I;
			}

			/// <summary>
			/// Forwards the int colour to SetColor.
			/// </summary>
			static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetColor (color);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			public virtual unsafe void SetColor (int color)
			{
				// Key for setColor, with one int.
				const string __id = "setColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setCorner.
			/// </summary>
			static Delegate cb_setCorner_I;
#pragma warning disable 0169
			static Delegate GetSetCorner_IHandler ()
			{
				if (cb_setCorner_I == null)
					cb_setCorner_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCorner_I);
				return cb_setCorner_I;
			}

			/// <summary>
			/// Forwards the int to SetCorner.
			/// </summary>
			static void n_SetCorner_I (IntPtr jnienv, IntPtr native__this, int corner)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCorner (corner);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setCorner' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCorner", "(I)V", "GetSetCorner_IHandler")]
			public virtual unsafe void SetCorner (int corner)
			{
				// Key for setCorner, with one int.
				const string __id = "setCorner.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (corner);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setCustomView.
			/// </summary>
			static Delegate cb_setCustomView_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetSetCustomView_Landroid_view_View_Handler ()
			{
				if (cb_setCustomView_Landroid_view_View_ == null)
					cb_setCustomView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomView_Landroid_view_View_);
				return cb_setCustomView_Landroid_view_View_;
			}

			/// <summary>
			/// The View is borrowed and wrapped, with a Java null becoming null.
			/// </summary>
			static void n_SetCustomView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customView)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View customView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_customView, JniHandleOwnership.DoNotTransfer);
				__this.SetCustomView (customView);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setCustomView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setCustomView", "(Landroid/view/View;)V", "GetSetCustomView_Landroid_view_View_Handler")]
			public virtual unsafe void SetCustomView (global::Android.Views.View customView)
			{
				// Key for setCustomView, with one View argument.
				const string __id = "setCustomView.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (customView == null ? IntPtr.Zero : ((global::Java.Lang.Object) customView).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the custom view wrapper reachable until the call has returned.
					GC.KeepAlive (customView);
				}
			}

			/// <summary>
			/// Delegate for setDistanceWithView.
			/// </summary>
			static Delegate cb_setDistanceWithView_I;
#pragma warning disable 0169
			static Delegate GetSetDistanceWithView_IHandler ()
			{
				if (cb_setDistanceWithView_I == null)
					cb_setDistanceWithView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDistanceWithView_I);
				return cb_setDistanceWithView_I;
			}

			/// <summary>
			/// Forwards the int to SetDistanceWithView.
			/// </summary>
			static void n_SetDistanceWithView_I (IntPtr jnienv, IntPtr native__this, int distanceWithView)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetDistanceWithView (distanceWithView);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setDistanceWithView' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDistanceWithView", "(I)V", "GetSetDistanceWithView_IHandler")]
			public virtual unsafe void SetDistanceWithView (int distanceWithView)
			{
				// Key for setDistanceWithView, with one int.
				const string __id = "setDistanceWithView.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (distanceWithView);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setListenerDisplay on the view itself, as distinct from
			/// ViewTooltip.OnDisplay, which also takes a ListenerDisplay.
			/// </summary>
			static Delegate cb_setListenerDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_;
#pragma warning disable 0169
			static Delegate GetSetListenerDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_Handler ()
			{
				if (cb_setListenerDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_ == null)
					cb_setListenerDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListenerDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_);
				return cb_setListenerDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_;
			}

			/// <summary>
			/// The listener becomes an IListenerDisplay, either the managed implementation or an
			/// invoker.
			/// </summary>
			static void n_SetListenerDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay listener = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay> (native_listener, JniHandleOwnership.DoNotTransfer);
				__this.SetListenerDisplay (listener);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setListenerDisplay' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.viewtooltip.ViewTooltip.ListenerDisplay']]"
			[Register ("setListenerDisplay", "(Lcom/github/galvolia/viewtooltip/ViewTooltip$ListenerDisplay;)V", "GetSetListenerDisplay_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerDisplay_Handler")]
			public virtual unsafe void SetListenerDisplay (global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay listener)
			{
				// Key for setListenerDisplay, with one ListenerDisplay and a void result.
				const string __id = "setListenerDisplay.(Lcom/github/galvolia/viewtooltip/ViewTooltip$ListenerDisplay;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The listener must derive from Java.Lang.Object for this cast; null becomes
					// Java null.
					__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener wrapper reachable through the call.
					GC.KeepAlive (listener);
				}
			}

			/// <summary>
			/// Delegate for setListenerHide.
			/// </summary>
			static Delegate cb_setListenerHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_;
#pragma warning disable 0169
			static Delegate GetSetListenerHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_Handler ()
			{
				if (cb_setListenerHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_ == null)
					cb_setListenerHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListenerHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_);
				return cb_setListenerHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_;
			}

			/// <summary>
			/// The listener becomes an IListenerHide before SetListenerHide runs.
			/// </summary>
			static void n_SetListenerHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide listener = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide> (native_listener, JniHandleOwnership.DoNotTransfer);
				__this.SetListenerHide (listener);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setListenerHide' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.viewtooltip.ViewTooltip.ListenerHide']]"
			[Register ("setListenerHide", "(Lcom/github/galvolia/viewtooltip/ViewTooltip$ListenerHide;)V", "GetSetListenerHide_Lcom_github_galvolia_viewtooltip_ViewTooltip_ListenerHide_Handler")]
			public virtual unsafe void SetListenerHide (global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide listener)
			{
				// Key for setListenerHide, with one ListenerHide and a void result.
				const string __id = "setListenerHide.(Lcom/github/galvolia/viewtooltip/ViewTooltip$ListenerHide;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The listener is passed by handle; a null listener becomes Java null.
					__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (listener);
				}
			}

			/// <summary>
			/// Delegate for setPaint.
			/// </summary>
			static Delegate cb_setPaint_Landroid_graphics_Paint_;
#pragma warning disable 0169
			static Delegate GetSetPaint_Landroid_graphics_Paint_Handler ()
			{
				if (cb_setPaint_Landroid_graphics_Paint_ == null)
					cb_setPaint_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaint_Landroid_graphics_Paint_);
				return cb_setPaint_Landroid_graphics_Paint_;
			}

			/// <summary>
			/// The Paint is borrowed and wrapped before SetPaint runs.
			/// </summary>
			static void n_SetPaint_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paint)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Paint paint = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_paint, JniHandleOwnership.DoNotTransfer);
				__this.SetPaint (paint);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setPaint' and count(parameter)=1 and parameter[1][@type='android.graphics.Paint']]"
			[Register ("setPaint", "(Landroid/graphics/Paint;)V", "GetSetPaint_Landroid_graphics_Paint_Handler")]
			public virtual unsafe void SetPaint (global::Android.Graphics.Paint paint)
			{
				// Key for setPaint, with one Paint argument.
				const string __id = "setPaint.(Landroid/graphics/Paint;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (paint == null ? IntPtr.Zero : ((global::Java.Lang.Object) paint).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Paint wrapper reachable until setPaint has returned.
					GC.KeepAlive (paint);
				}
			}

			/// <summary>
			/// Delegate for setPosition.
			/// </summary>
			static Delegate cb_setPosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_;
#pragma warning disable 0169
			static Delegate GetSetPosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_Handler ()
			{
				if (cb_setPosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_ == null)
					cb_setPosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_);
				return cb_setPosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_;
			}

			/// <summary>
			/// The Position constant becomes a managed wrapper before SetPosition runs.
			/// </summary>
			static void n_SetPosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
			{
				global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView __this = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.TooltipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.ViewTooltipLib.ViewTooltip.Position position = global::Java.Lang.Object.GetObject<global::Galvolia.ViewTooltipLib.ViewTooltip.Position> (native_position, JniHandleOwnership.DoNotTransfer);
				__this.SetPosition (position);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.viewtooltip.ViewTooltip.Position']]"
			[Register ("setPosition", "(Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;)V", "GetSetPosition_Lcom_github_galvolia_viewtooltip_ViewTooltip_Position_Handler")]
			public virtual unsafe void SetPosition (global::Galvolia.ViewTooltipLib.ViewTooltip.Position position)
			{
				// Key for setPosition, with one Position and a void result.
				const string __id = "setPosition.(Lcom/github/galvolia/viewtooltip/ViewTooltip$Position;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Position wrapper reachable through the call.
					GC.KeepAlive (position);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setShadowColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setShadowColor", "(I)V", "GetSetShadowColor_IHandler")]
			public virtual unsafe void SetShadowColor (int color)
			{
				// Key for setShadowColor; the handler it names was declared earlier with the other
				// setter callbacks.
				const string __id = "setShadowColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setText", "(I)V", "GetSetText_IHandler")]
			public virtual unsafe void SetText (int text)
			{
				// Key for the int overload of setText; the value is passed as a plain int.
				const string __id = "setText.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (text);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			public virtual unsafe void SetText (string text)
			{
				// Key for the String overload of setText, told apart from the int overload by
				// signature.
				const string __id = "setText.(Ljava/lang/String;)V";
				// Temporary Java String made before the try and freed in the finally, as in
				// ViewTooltip.Text.
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_text);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_text);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
			public virtual unsafe void SetTextColor (int textColor)
			{
				// Key for setTextColor, with one int.
				const string __id = "setTextColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (textColor);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setTextGravity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTextGravity", "(I)V", "GetSetTextGravity_IHandler")]
			public virtual unsafe void SetTextGravity (int textGravity)
			{
				// Key for setTextGravity on TooltipView; a GravityFlags value must be cast to int
				// by the caller.
				const string __id = "setTextGravity.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (textGravity);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
			[Register ("setTextSize", "(IF)V", "GetSetTextSize_IFHandler")]
			public virtual unsafe void SetTextSize (int unit, float size)
			{
				// Key for setTextSize: an int unit, then a float size.
				const string __id = "setTextSize.(IF)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// SetTextSize(2, 14f) sends 2 in slot 0 and 14 in slot 1, in the order of
					// "(IF)".
					__args [0] = new JniArgumentValue (unit);
					__args [1] = new JniArgumentValue (size);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setTextTypeFace' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
			[Register ("setTextTypeFace", "(Landroid/graphics/Typeface;)V", "GetSetTextTypeFace_Landroid_graphics_Typeface_Handler")]
			public virtual unsafe void SetTextTypeFace (global::Android.Graphics.Typeface textTypeFace)
			{
				// Key for setTextTypeFace, with one Typeface.
				const string __id = "setTextTypeFace.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (textTypeFace == null ? IntPtr.Zero : ((global::Java.Lang.Object) textTypeFace).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (textTypeFace);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setTooltipAnimation' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.viewtooltip.ViewTooltip.TooltipAnimation']]"
			[Register ("setTooltipAnimation", "(Lcom/github/galvolia/viewtooltip/ViewTooltip$TooltipAnimation;)V", "GetSetTooltipAnimation_Lcom_github_galvolia_viewtooltip_ViewTooltip_TooltipAnimation_Handler")]
			public virtual unsafe void SetTooltipAnimation (global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation tooltipAnimation)
			{
				// Key for setTooltipAnimation, with one TooltipAnimation.
				const string __id = "setTooltipAnimation.(Lcom/github/galvolia/viewtooltip/ViewTooltip$TooltipAnimation;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The animation must derive from Java.Lang.Object for this cast; null becomes
					// Java null.
					__args [0] = new JniArgumentValue (tooltipAnimation == null ? IntPtr.Zero : ((global::Java.Lang.Object) tooltipAnimation).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (tooltipAnimation);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setWithShadow' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setWithShadow", "(Z)V", "GetSetWithShadow_ZHandler")]
			public virtual unsafe void SetWithShadow (bool withShadow)
			{
				// Key for setWithShadow, with one boolean.
				const string __id = "setWithShadow.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (withShadow);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setup' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int']]"
			[Register ("setup", "(Landroid/graphics/Rect;I)V", "GetSetup_Landroid_graphics_Rect_IHandler")]
			public virtual unsafe void Setup (global::Android.Graphics.Rect viewRect, int screenWidth)
			{
				// Key for setup: a Rect and an int, with a void result.
				const string __id = "setup.(Landroid/graphics/Rect;I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The view rectangle goes in slot 0, or Java null.
					__args [0] = new JniArgumentValue (viewRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewRect).Handle);
					// The screen width goes in slot 1 as an int.
					__args [1] = new JniArgumentValue (screenWidth);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (viewRect);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='setupPosition' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
			[Register ("setupPosition", "(Landroid/graphics/Rect;)V", "GetSetupPosition_Landroid_graphics_Rect_Handler")]
			public virtual unsafe void SetupPosition (global::Android.Graphics.Rect rect)
			{
				// Key for setupPosition, with one Rect.
				const string __id = "setupPosition.(Landroid/graphics/Rect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (rect == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Rect wrapper reachable until setupPosition has returned.
					GC.KeepAlive (rect);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='startEnterAnimation' and count(parameter)=0]"
			[Register ("startEnterAnimation", "()V", "GetStartEnterAnimationHandler")]
			protected virtual unsafe void StartEnterAnimation ()
			{
				// Key for the protected startEnterAnimation, with no arguments.
				const string __id = "startEnterAnimation.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.viewtooltip']/class[@name='ViewTooltip.TooltipView']/method[@name='startExitAnimation' and count(parameter)=1 and parameter[1][@type='android.animation.Animator.AnimatorListener']]"
			[Register ("startExitAnimation", "(Landroid/animation/Animator$AnimatorListener;)V", "GetStartExitAnimation_Landroid_animation_Animator_AnimatorListener_Handler")]
			protected virtual unsafe void StartExitAnimation (global::Android.Animation.Animator.IAnimatorListener animatorListener)
			{
				// Key for the protected startExitAnimation, which takes an AnimatorListener.
				const string __id = "startExitAnimation.(Landroid/animation/Animator$AnimatorListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The listener is passed as its handle, or as Java null.
					__args [0] = new JniArgumentValue (animatorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) animatorListener).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener wrapper reachable through the call.
					GC.KeepAlive (animatorListener);
				}
			}
		}
	}
}
