// Stand-in of the Java library com.github.galvolia.viewtooltip as the Android host runs it, written
// from the binding's names, descriptors and comments: ViewTooltip stores each setting on its
// TooltipView, show() attaches that view to the root view and runs the enter animation, close()
// the exit one. Nothing is drawn or laid out, and the fade has no length: it ends at once.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Java.Host
{
    internal static class ViewTooltipClasses
    {
        public const string ViewTooltip = "com/github/galvolia/viewtooltip/ViewTooltip";
        public const string TooltipView = ViewTooltip + "$TooltipView";
        public const string OnAnimationEnd = "onAnimationEnd.(Landroid/animation/Animator;)V";

        public static void Define()
        {
            new JavaClass(ViewTooltip, "java/lang/Object") { Statics = JavaViewTooltip.On };
            new JavaClass(TooltipView, "android/widget/FrameLayout")
            {
                Constructor = (signature, args) => new JavaTooltipView((JavaContext)args[0])
            };
            new JavaClass(ViewTooltip + "$MyContext", "java/lang/Object")
            {
                Constructor = (signature, args) => args[0] is JavaFragment fragment ? new JavaMyContext(fragment) : new JavaMyContext((JavaContext)args[0])
            };
            new JavaClass(ViewTooltip + "$FadeTooltipAnimation", "java/lang/Object", ViewTooltip + "$TooltipAnimation")
            {
                Constructor = (signature, args) => new JavaFadeTooltipAnimation()
            };
            new JavaClass(TooltipView + "$1", "java/lang/Object", "android/animation/Animator$AnimatorListener");
            JavaEnum.Define(ViewTooltip + "$ALIGN", "START", "CENTER", "END");
            JavaEnum.Define(ViewTooltip + "$Position", "LEFT", "RIGHT", "TOP", "BOTTOM");
        }
    }

    internal sealed class JavaViewTooltip : JavaObject
    {
        private const string Returns = ")L" + ViewTooltipClasses.ViewTooltip + ";";
        private readonly JavaMyContext context;
        private readonly JavaView rootView;
        private readonly JavaView view;
        private readonly JavaTooltipView tooltipView;

        private JavaViewTooltip(JavaMyContext context, JavaView rootView, JavaView view) : base(ViewTooltipClasses.ViewTooltip)
        {
            this.context = context;
            this.rootView = rootView;
            this.view = view;
            tooltipView = new JavaTooltipView(context.Context);
        }

        public static object On(string id, object[] args)
        {
            switch (id)
            {
                case "on.(Landroid/view/View;" + Returns:
                    return new JavaViewTooltip(new JavaMyContext(((JavaView)args[0]).Context), null, (JavaView)args[0]);
                case "on.(Landroid/app/Activity;Landroid/view/View;" + Returns:
                    return new JavaViewTooltip(new JavaMyContext((JavaActivity)args[0]), null, (JavaView)args[1]);
                case "on.(Landroid/app/Activity;Landroid/view/View;Landroid/view/View;" + Returns:
                    return new JavaViewTooltip(new JavaMyContext((JavaActivity)args[0]), (JavaView)args[1], (JavaView)args[2]);
                case "on.(Landroidx/fragment/app/Fragment;Landroid/view/View;" + Returns:
                    return new JavaViewTooltip(new JavaMyContext((JavaFragment)args[0]), null, (JavaView)args[1]);
            }
            throw new MissingMethodException(ViewTooltipClasses.ViewTooltip, id);
        }

        /// <summary>
        /// show() and close(); each other method stores its value on the TooltipView (through the
        /// TooltipView setter of the same name where it has one) and returns this ViewTooltip.
        /// </summary>
        public override object Call(string id, object[] args)
        {
            var name = id.Substring(0, id.IndexOf('.'));
            switch (name)
            {
                case "show":
                    return Show();
                case "close":
                    tooltipView.Close();
                    return null;
                case "animation":
                    tooltipView.Set("TooltipAnimation", args[0]);
                    break;
                case "autoHide":
                    tooltipView.Set("AutoHide", args[0]);
                    tooltipView.Set("Duration", args[1]);
                    break;
                case "border":
                    tooltipView.Set("BorderPaint", new JavaPaint { Color = (int)args[0], StrokeWidth = (float)args[1] });
                    break;
                case "color" when args[0] is JavaPaint:
                    tooltipView.Set("Paint", args[0]);
                    break;
                case "customView" when args[0] is int viewId:
                    tooltipView.Set("CustomView", context.Activity.FindViewById(viewId));
                    break;
                case "onDisplay":
                    tooltipView.Set("ListenerDisplay", args[0]);
                    break;
                case "onHide":
                    tooltipView.Set("ListenerHide", args[0]);
                    break;
                case "padding":
                    tooltipView.Padding = new[] { (int)args[0], (int)args[1], (int)args[2], (int)args[3] };
                    break;
                default:
                    tooltipView.Set(name.StartsWith("set") ? name.Substring(3) : char.ToUpperInvariant(name[0]) + name.Substring(1), args.Length == 1 ? args[0] : args);
                    break;
            }
            return this;
        }

        private JavaTooltipView Show()
        {
            var root = (JavaViewGroup)(rootView ?? context.Window.DecorView);
            root.AddView(tooltipView);
            // The real ViewTooltip.show() measures the anchor view's visible rect on screen. This
            // stub passes a rect at 0,0 with the anchor's width and zero height, so the anchor's
            // position never reaches AdjustSize, and neither does its height.
            tooltipView.Setup(new JavaRect(0, 0, view.Width, 0), root.Width);
            return tooltipView;
        }
    }

    internal sealed class JavaTooltipView : JavaFrameLayout
    {
        private const string AnimatorListener = "Landroid/animation/Animator$AnimatorListener;";
        private readonly Dictionary<string, object> settings = new Dictionary<string, object>();

        public JavaTooltipView(JavaContext context) : base(context, ViewTooltipClasses.TooltipView)
        {
            ClickListener = () =>
            {
                if (Get<bool>("ClickToHide"))
                {
                    Close();
                }
            };
        }

        public void Set(string name, object value)
        {
            lock (settings)
            {
                settings[name] = value;
            }
        }

        /// <summary>
        /// The methods of TooltipView; a set… method stores its value, a get… method reads it, and
        /// the field childView is the custom view.
        /// </summary>
        public override object Call(string id, object[] args)
        {
            var name = id.Substring(0, id.IndexOf('.'));
            switch (name)
            {
                case "adjustSize":
                    return AdjustSize((JavaRect)args[0], (int)args[1]);
                case "close":
                    Close();
                    return null;
                case "closeNow":
                case "remove":
                case "removeNow":
                    RemoveNow();
                    return null;
                case "handleAutoRemove":
                    HandleAutoRemove();
                    return null;
                case "setup":
                    Setup((JavaRect)args[0], (int)args[1]);
                    return null;
                case "setupPosition":
                    Set("ViewRect", args[0]);
                    return null;
                case "startEnterAnimation":
                    StartEnterAnimation();
                    return null;
                case "startExitAnimation":
                    StartExitAnimation((JavaObject)args[0]);
                    return null;
                case "childView":
                    if (args.Length == 0)
                    {
                        return Get<JavaView>("CustomView");
                    }
                    Set("CustomView", args[0]);
                    return null;
            }
            if (name.StartsWith("get"))
            {
                return Get<int>(name.Substring(3));
            }
            if (name.StartsWith("set"))
            {
                Set(name.Substring(3), args.Length == 1 ? args[0] : args);
                return null;
            }
            return base.Call(id, args);
        }

        public void Setup(JavaRect viewRect, int screenWidth)
        {
            AdjustSize(viewRect, screenWidth);
            Set("ViewRect", viewRect);
            StartEnterAnimation();
        }

        public void Close()
        {
            StartExitAnimation(new JavaAnimatorListener(RemoveNow));
        }

        private T Get<T>(string name)
        {
            lock (settings)
            {
                return settings.TryGetValue(name, out var value) ? (T)value : default;
            }
        }

        /// <summary>
        /// Narrows the tooltip to the room beside the rect (left or right of it, else the screen
        /// width) and says whether it had to.
        /// </summary>
        private bool AdjustSize(JavaRect rect, int screenWidth)
        {
            var position = Get<JavaEnum>("Position")?.Name;
            var distance = Get<int>("DistanceWithView");
            var room = position == "LEFT" ? rect.Left - distance : position == "RIGHT" ? screenWidth - rect.Right - distance : screenWidth;
            if (Width <= room)
            {
                return false;
            }
            Width = room;
            return true;
        }

        /// <summary>
        /// Runs the enter animation (the TooltipAnimation given, else a FadeTooltipAnimation); when
        /// it ends, calls the display listener and, with autoHide, removes the view after the
        /// duration.
        /// </summary>
        private void StartEnterAnimation()
        {
            Animation().Invoke("animateEnter.(Landroid/view/View;" + AnimatorListener + ")V", this, new JavaAnimatorListener(() =>
            {
                Get<JavaObject>("ListenerDisplay")?.Invoke("onDisplay.(Landroid/view/View;)V", this);
                HandleAutoRemove();
            }));
        }

        private void StartExitAnimation(JavaObject animatorListener)
        {
            Animation().Invoke("animateExit.(Landroid/view/View;" + AnimatorListener + ")V", this, animatorListener);
        }

        private JavaObject Animation()
        {
            lock (settings)
            {
                return Get<JavaObject>("TooltipAnimation") ?? (JavaObject)(settings["TooltipAnimation"] = new JavaFadeTooltipAnimation());
            }
        }

        private void HandleAutoRemove()
        {
            if (Get<bool>("AutoHide"))
            {
                // The real TooltipView schedules auto-removal with postDelayed, which runs the
                // removal on the view's UI thread. Here the Task.Delay continuation runs RemoveNow
                // on a thread-pool thread. It also calls RemoveNow directly, so no exit animation
                // plays before the view is detached.
                Task.Delay(TimeSpan.FromMilliseconds(Get<long>("Duration"))).ContinueWith(_ => RemoveNow());
            }
        }

        /// <summary>
        /// Detaches the view and calls the hide listener, once.
        /// </summary>
        private void RemoveNow()
        {
            var parent = Parent;
            if (parent == null)
            {
                return;
            }
            parent.RemoveView(this);
            Get<JavaObject>("ListenerHide")?.Invoke("onHide.(Landroid/view/View;)V", this);
        }
    }

    internal sealed class JavaMyContext : JavaObject
    {
        private readonly JavaContext context;
        private readonly JavaFragment fragment;

        public JavaMyContext(JavaContext context) : base(ViewTooltipClasses.ViewTooltip + "$MyContext")
        {
            this.context = context;
        }

        public JavaMyContext(JavaFragment fragment) : base(ViewTooltipClasses.ViewTooltip + "$MyContext")
        {
            this.fragment = fragment;
        }

        public JavaActivity Activity => context as JavaActivity ?? fragment?.Activity;
        public JavaContext Context => context ?? fragment?.Activity;
        public JavaWindow Window => Activity?.Window;

        public override object Call(string id, object[] args)
        {
            switch (id)
            {
                case "getActivity.()Landroid/app/Activity;":
                    return Activity;
                case "getContext.()Landroid/content/Context;":
                    return Context;
                case "getWindow.()Landroid/view/Window;":
                    return Window;
            }
            return base.Call(id, args);
        }
    }

    /// <summary>
    /// Fades the view in or out and tells the listener that the animation ended.
    /// </summary>
    internal sealed class JavaFadeTooltipAnimation : JavaObject
    {
        public JavaFadeTooltipAnimation() : base(ViewTooltipClasses.ViewTooltip + "$FadeTooltipAnimation")
        {
        }

        public override object Call(string id, object[] args)
        {
            switch (id.Substring(0, id.IndexOf('.')))
            {
                case "animateEnter":
                    ((JavaView)args[0]).Alpha = 1;
                    break;
                case "animateExit":
                    ((JavaView)args[0]).Alpha = 0;
                    break;
                default:
                    return base.Call(id, args);
            }
            ((JavaObject)args[1])?.Invoke(ViewTooltipClasses.OnAnimationEnd, (object)null);
            return null;
        }
    }

    /// <summary>
    /// The AnimatorListener TooltipView hands to its animation.
    /// </summary>
    internal sealed class JavaAnimatorListener : JavaObject
    {
        private readonly Action onAnimationEnd;

        public JavaAnimatorListener(Action onAnimationEnd) : base(ViewTooltipClasses.TooltipView + "$1")
        {
            this.onAnimationEnd = onAnimationEnd;
        }

        public override object Call(string id, object[] args)
        {
            if (id != ViewTooltipClasses.OnAnimationEnd)
            {
                return base.Call(id, args);
            }
            onAnimationEnd();
            return null;
        }
    }
}
