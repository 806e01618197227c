// Stand-in of the Android framework and AndroidX classes the binding names, as managed peers with
// the Java classes of the host behind them (namespace Java.Host): only the members the binding and
// its users call. Nothing is drawn or laid out: a view keeps its id, context, parent, children,
// click listener, alpha, padding and width.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Host;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        /// <summary>
        /// Context can be made directly in this stub, unlike in Mono.Android, where Context is
        /// abstract.
        /// </summary>
        public Context() : this(new JavaContext().Handle, JniHandleOwnership.DoNotTransfer)
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Context
    {
        public Activity() : this(new JavaActivity().Handle, JniHandleOwnership.DoNotTransfer)
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Window Window => JavaPeer<JavaActivity>().Window.As<Window>();
    }
}

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        public Fragment() : this(new JavaFragment().Handle, JniHandleOwnership.DoNotTransfer)
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Activity Activity => JavaPeer<JavaFragment>().Activity?.As<Activity>();

        /// <summary>
        /// The host's part: what the fragment manager does when it adds the fragment to an activity.
        /// </summary>
        public void Attach(Activity activity)
        {
            JavaPeer<JavaFragment>().Activity = activity.JavaPeer<JavaActivity>();
        }
    }
}

namespace Android.Views
{
    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public class Window : Java.Lang.Object
    {
        protected Window(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public View DecorView => JavaPeer<JavaWindow>().DecorView.As<View>();
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public View(Context context) : this(new JavaView(context.JavaPeer<JavaContext>()).Handle, JniHandleOwnership.DoNotTransfer)
        {
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int Id
        {
            get => JavaPeer<JavaView>().Id;
            set => JavaPeer<JavaView>().Id = value;
        }

        /// <summary>
        /// This property is typed ViewGroup here, where Mono.Android gives IViewParent. A decor
        /// view has no parent in this stub, while on Android its parent is the view root, which is
        /// not a ViewGroup.
        /// </summary>
        public ViewGroup Parent => JavaPeer<JavaView>().Parent?.As<ViewGroup>();

        public float Alpha => JavaPeer<JavaView>().Alpha;

        public bool PerformClick()
        {
            return JavaPeer<JavaView>().PerformClick();
        }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View
    {
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void AddView(View child)
        {
            JavaPeer<JavaViewGroup>().AddView(child.JavaPeer<JavaView>());
        }
    }

    [Flags]
    public enum GravityFlags
    {
        Center = 17,
    }
}

namespace Android.Widget
{
    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : this(new JavaFrameLayout(context.JavaPeer<JavaContext>()).Handle, JniHandleOwnership.DoNotTransfer)
        {
        }

        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Graphics
{
    [Register("android/graphics/Paint", DoNotGenerateAcw = true)]
    public class Paint : Java.Lang.Object
    {
        public Paint() : this(new JavaPaint().Handle, JniHandleOwnership.DoNotTransfer)
        {
        }

        protected Paint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/graphics/Rect", DoNotGenerateAcw = true)]
    public class Rect : Java.Lang.Object
    {
        protected Rect(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public class Typeface : Java.Lang.Object
    {
        protected Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }
}

namespace Android.Animation
{
    [Register("android/animation/Animator", DoNotGenerateAcw = true)]
    public abstract class Animator : Java.Lang.Object
    {
        protected Animator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("android/animation/Animator$AnimatorListener", "", "Android.Animation.Animator/IAnimatorListenerInvoker")]
        public interface IAnimatorListener : IJavaObject
        {
            [Register("onAnimationEnd", "(Landroid/animation/Animator;)V", "GetOnAnimationEnd_Landroid_animation_Animator_Handler:Android.Animation.Animator/IAnimatorListenerInvoker, Mono.Android")]
            void OnAnimationEnd(Animator animation);
        }

        /// <summary>
        /// Wraps a Java AnimatorListener that has no managed peer; its calls go to Java through JNI.
        /// </summary>
        [Register("android/animation/Animator$AnimatorListener", DoNotGenerateAcw = true)]
        internal sealed class IAnimatorListenerInvoker : Java.Lang.Object, IAnimatorListener
        {
            private static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("android/animation/Animator$AnimatorListener", typeof(IAnimatorListenerInvoker));
            private static Delegate cb_onAnimationEnd;
            private IntPtr id_onAnimationEnd;

            public IAnimatorListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
            }

            private static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, _members.JniPeerType.PeerReference.Handle))
                {
                    throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'android.animation.Animator.AnimatorListener'.");
                }
                return handle;
            }

            private static Delegate GetOnAnimationEnd_Landroid_animation_Animator_Handler()
            {
                return cb_onAnimationEnd ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnAnimationEnd);
            }

            private static void n_OnAnimationEnd(IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
            {
                GetObject<IAnimatorListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                    .OnAnimationEnd(GetObject<Animator>(native_animation, JniHandleOwnership.DoNotTransfer));
            }

            public unsafe void OnAnimationEnd(Animator animation)
            {
                if (id_onAnimationEnd == IntPtr.Zero)
                {
                    id_onAnimationEnd = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "onAnimationEnd", "(Landroid/animation/Animator;)V");
                }
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(animation?.Handle ?? IntPtr.Zero);
                JNIEnv.CallVoidMethod(Handle, id_onAnimationEnd, args);
            }
        }
    }
}

namespace Java.Host
{
    /// <summary>
    /// The Android classes of the host that extend another class than java/lang/Object.
    /// </summary>
    internal static class AndroidClasses
    {
        public static void Define()
        {
            new JavaClass("android/app/Activity", "android/content/Context");
            new JavaClass("android/view/ViewGroup", "android/view/View");
            new JavaClass("android/widget/FrameLayout", "android/view/ViewGroup");
        }
    }

    internal class JavaContext : JavaObject
    {
        public JavaContext(string className = "android/content/Context") : base(className)
        {
        }
    }

    /// <summary>
    /// An activity, with a window whose decor view is a FrameLayout.
    /// </summary>
    internal sealed class JavaActivity : JavaContext
    {
        public JavaActivity() : base("android/app/Activity")
        {
            Window = new JavaWindow(new JavaFrameLayout(this));
        }

        public JavaWindow Window { get; }

        public JavaView FindViewById(int id)
        {
            return Window.DecorView.FindViewById(id);
        }
    }

    internal sealed class JavaWindow : JavaObject
    {
        public JavaWindow(JavaViewGroup decorView) : base("android/view/Window")
        {
            DecorView = decorView;
        }

        public JavaViewGroup DecorView { get; }
    }

    internal sealed class JavaFragment : JavaObject
    {
        public JavaFragment() : base("androidx/fragment/app/Fragment")
        {
        }

        public JavaActivity Activity { get; set; }
    }

    internal class JavaView : JavaObject
    {
        public JavaView(JavaContext context, string className = "android/view/View") : base(className)
        {
            Context = context;
        }

        /// <summary>
        /// A new view's id is 0 in this stub, where Android starts it at View.NO_ID (-1), so
        /// FindViewById(0) matches any view whose id was never set.
        /// </summary>
        public int Id { get; set; }
        public JavaContext Context { get; }
        public JavaViewGroup Parent { get; set; }
        public float Alpha { get; set; } = 1;
        public Action ClickListener { get; set; }
        public int[] Padding { get; set; } = new int[4];
        public int Width { get; set; }

        /// <summary>
        /// Returns whether a click listener is set, as Android does, but plays no click sound and
        /// sends no accessibility event.
        /// </summary>
        public bool PerformClick()
        {
            ClickListener?.Invoke();
            return ClickListener != null;
        }

        public virtual JavaView FindViewById(int id)
        {
            return Id == id ? this : null;
        }
    }

    internal class JavaViewGroup : JavaView
    {
        public JavaViewGroup(JavaContext context, string className) : base(context, className)
        {
        }

        public List<JavaView> Children { get; } = new List<JavaView>();

        /// <summary>
        /// Android throws IllegalStateException when the child already has a parent. This stub adds
        /// the child anyway, leaving it among the old parent's children while Parent names the new
        /// one.
        /// </summary>
        public void AddView(JavaView child)
        {
            lock (Children)
            {
                Children.Add(child);
                child.Parent = this;
            }
        }

        /// <summary>
        /// Android ignores a view that is not a child of this group, but this stub still clears
        /// that view's Parent.
        /// </summary>
        public void RemoveView(JavaView child)
        {
            lock (Children)
            {
                Children.Remove(child);
                child.Parent = null;
            }
        }

        public override JavaView FindViewById(int id)
        {
            return base.FindViewById(id) ?? Children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);
        }
    }

    internal class JavaFrameLayout : JavaViewGroup
    {
        public JavaFrameLayout(JavaContext context, string className = "android/widget/FrameLayout") : base(context, className)
        {
        }
    }

    internal sealed class JavaPaint : JavaObject
    {
        public JavaPaint() : base("android/graphics/Paint")
        {
        }

        public int Color { get; set; }
        public float StrokeWidth { get; set; }
    }

    internal sealed class JavaRect : JavaObject
    {
        public JavaRect(int left, int top, int right, int bottom) : base("android/graphics/Rect")
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
    }
}
