/*
 * Tests the ViewTooltip binding. It shows a tooltip from a view, an activity, a root view or a
 * fragment and checks which parent it attaches to, and it checks that the fluent setters return
 * the same builder. It also covers display and hide listeners and actions, four ways a tooltip
 * hides, enter and exit animations through a callback or a fade subclass, the Java enum constants,
 * MyContext, and Java handles mapping back to managed types. Host gives each test a fresh activity
 * whose decor view holds a button to point at.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Galvolia.ViewTooltipLib;
using Xunit;

namespace ZenvaRo.Tests.Galvolia
{
    public class ViewTooltipTests
    {
        /// <summary>
        /// One Java.Lang.Object subclass implements both listener interfaces and records each call
        /// with the view's type name, which the tests expect to be TooltipView.
        /// </summary>
        private class Listener : Java.Lang.Object, ViewTooltip.IListenerDisplay, ViewTooltip.IListenerHide
        {
            public List<string> Calls { get; } = new List<string>();

            public void OnDisplay(View view)
            {
                Calls.Add("display " + view.GetType().Name);
            }

            public void OnHide(View view)
            {
                Calls.Add("hide " + view.GetType().Name);
            }
        }

        /// <summary>
        /// Records each animation call and then calls the base, so the fade still runs.
        /// </summary>
        private class CountingFade : ViewTooltip.FadeTooltipAnimation
        {
            public List<string> Calls { get; } = new List<string>();

            public override void AnimateEnter(View view, Animator.IAnimatorListener animatorListener)
            {
                Calls.Add("enter");
                base.AnimateEnter(view, animatorListener);
            }

            public override void AnimateExit(View view, Animator.IAnimatorListener animatorListener)
            {
                Calls.Add("exit");
                base.AnimateExit(view, animatorListener);
            }
        }

        /// <summary>
        /// The host's part: an activity whose decor view holds a button.
        /// </summary>
        private static (Activity Activity, View Button) Host()
        {
            var activity = new Activity();
            var button = new View(activity) { Id = 7 };
            ((ViewGroup)activity.Window.DecorView).AddView(button);
            return (activity, button);
        }

        [Fact]
        public void Show_AttachesUnderTheRoot_AndCallsTheDisplayAction()
        {
            var (activity, button) = Host();
            var rootView = new FrameLayout(activity);
            var fragment = new Fragment();
            // Attaching the fragment gives it an activity, so the fragment overloads are expected
            // to reach that activity's window.
            fragment.Attach(activity);
            var decorView = activity.Window.DecorView;

            // Each pair gives a way to create the tooltip and the parent it should attach to; only
            // the overload that takes rootView attaches there, and the others use the decor view.
            foreach (var (tooltip, root) in new[]
            {
                (ViewTooltip.On(button), decorView),
                (ViewTooltip.On(activity, button), decorView),
                (ViewTooltip.On(activity, rootView, button), rootView),
                (ViewTooltip.On(fragment, button), decorView)
            })
            {
                View displayed = null;
                // The OnDisplay action is expected to get the same view that Show returns.
                var shown = tooltip.ArrowHeight(20).ArrowWidth(30).ArrowSourceMargin(4).ArrowTargetMargin(5).OnDisplay(v => displayed = v).Show();

                Assert.Same(root, shown.Parent);
                Assert.Same(shown, displayed);
                // The arrow values set on the builder are expected to be readable on the shown
                // view.
                Assert.Equal(new[] { 20, 30, 4, 5 }, new[] { shown.ArrowHeight, shown.ArrowWidth, shown.ArrowSourceMargin, shown.ArrowTargetMargin });
            }
        }

        [Fact]
        public void FluentSetters_ReturnTheSameViewTooltip()
        {
            var (activity, button) = Host();
            var tooltip = ViewTooltip.On(activity, button);

            // Every setter's return value is checked to be the builder itself, so any call in the
            // chain may come in any order.
            Assert.All(new[]
            {
                tooltip.Align(ViewTooltip.TooltipAlign.Start), tooltip.Animation(new ViewTooltip.FadeTooltipAnimation(100)),
                tooltip.AutoHide(false, 10), tooltip.Border(1, 2f), tooltip.ClickToHide(false), tooltip.Color(3), tooltip.Color(new Paint()),
                tooltip.Corner(4), tooltip.CustomView(7), tooltip.CustomView(button), tooltip.DistanceWithView(5), tooltip.Duration(6),
                tooltip.Padding(1, 2, 3, 4), tooltip.InvokePosition(ViewTooltip.Position.Left), tooltip.SetTextGravity(GravityFlags.Center),
                tooltip.ShadowColor(7), tooltip.Text(8), tooltip.Text("text"), tooltip.TextColor(9), tooltip.TextSize(ComplexUnitType.Sp, 14),
                tooltip.TextTypeFace(null), tooltip.WithShadow(true)
            }, returned => Assert.Same(tooltip, returned));
        }

        [Fact]
        public void Listeners_OfTheAppsOwnClass_AreReachedFromJava()
        {
            var (activity, button) = Host();
            var listener = new Listener();

            // CloseNow right after Show is expected to have fired both listeners by the time it
            // returns.
            ViewTooltip.On(activity, button).OnDisplay(listener).OnHide(listener).Show().CloseNow();

            Assert.Equal(new[] { "display TooltipView", "hide TooltipView" }, listener.Calls);
        }

        [Fact]
        public void Hide_DetachesAndCallsTheHideActionOnce()
        {
            var (activity, button) = Host();
            var hidden = new List<View>();
            // Each call builds a fresh tooltip with the same hide action, and the lock guards the
            // shared list for every caller.
            ViewTooltip Tooltip() => ViewTooltip.On(activity, button).OnHide(v =>
            {
                lock (hidden)
                {
                    hidden.Add(v);
                }
            });

            var tooltip = Tooltip();
            var closed = tooltip.Show();
            // Closing through the builder hides the view its Show returned.
            tooltip.Close();
            var closedNow = Tooltip().Show();
            closedNow.CloseNow();
            var clicked = Tooltip().ClickToHide(true).Show();
            // With ClickToHide on, a click on the shown view is expected to hide it.
            clicked.PerformClick();
            var autoHidden = Tooltip().AutoHide(true, 50).Show();
            // AutoHide after 50 ms is waited for with a 5 s limit so the test can't hang.
            Assert.True(SpinWait.SpinUntil(() => autoHidden.Parent == null, 5000));
            // This closes a tooltip that is already closed, and the four-entry list below shows
            // that the hide action is expected not to run again.
            tooltip.Close();

            Assert.Equal(new View[] { closed, closedNow, clicked, autoHidden }, hidden);
            Assert.All(hidden, v => Assert.Null(v.Parent));
        }

        [Fact]
        public void Animations_RunThroughTheCallbackOrTheGivenFade()
        {
            var (activity, button) = Host();
            var calls = new List<string>();
            Animator.IAnimatorListener exitListener = null;
            // The enter callback ends its animation at once, so display follows, while the exit
            // callback keeps the listener so that the test decides when the exit ends.
            var callback = new ViewTooltip.TooltipAnimationCallback(
                (view, listener) =>
                {
                    calls.Add("enter");
                    listener.OnAnimationEnd(null);
                },
                (view, listener) =>
                {
                    calls.Add("exit");
                    exitListener = listener;
                });
            var tooltip = ViewTooltip.On(activity, button).Animation(callback).OnDisplay(v => calls.Add("display")).OnHide(v => calls.Add("hide"));
            var shown = tooltip.Show();
            tooltip.Close();

            // Hide is missing because the exit animation has not ended yet, and the view is
            // expected to stay attached until then.
            Assert.Equal(new[] { "enter", "display", "exit" }, calls);
            Assert.NotNull(shown.Parent);
            // Ending the exit by hand is expected to detach the view and only then run the hide
            // action.
            exitListener.OnAnimationEnd(null);
            Assert.Null(shown.Parent);
            Assert.Equal("hide", calls.Last());

            var fade = new CountingFade();
            var faded = ViewTooltip.On(activity, button).Animation(fade).Show();
            // The fade is expected to leave a shown tooltip fully opaque and, right after Close
            // with no wait, at alpha 0 and detached.
            Assert.Equal(1f, faded.Alpha);
            faded.Close();

            Assert.Equal(new[] { "enter", "exit" }, fade.Calls);
            Assert.Equal(0f, faded.Alpha);
            Assert.Null(faded.Parent);
        }

        [Fact]
        public void Constants_AreTheJavaEnumsConstants()
        {
            // Values keeps the declared order, ValueOf takes the upper-case constant name and
            // returns the same instance, and an unknown name is expected to throw Java's
            // IllegalArgumentException.
            Assert.Equal(new[] { ViewTooltip.Position.Left, ViewTooltip.Position.Right, ViewTooltip.Position.Top, ViewTooltip.Position.Bottom }, ViewTooltip.Position.Values());
            Assert.Equal(new[] { ViewTooltip.TooltipAlign.Start, ViewTooltip.TooltipAlign.Center, ViewTooltip.TooltipAlign.End }, ViewTooltip.TooltipAlign.Values());
            Assert.Same(ViewTooltip.Position.Top, ViewTooltip.Position.ValueOf("TOP"));
            Assert.Same(ViewTooltip.TooltipAlign.End, ViewTooltip.TooltipAlign.ValueOf("END"));
            Assert.Throws<Java.Lang.IllegalArgumentException>(() => ViewTooltip.Position.ValueOf("MIDDLE"));
        }

        [Fact]
        public void MyContext_GivesBackWhatItWasMadeWith()
        {
            var (activity, button) = Host();
            var context = new Context();
            var fragment = new Fragment();
            fragment.Attach(activity);

            // An activity gives itself, itself and its window, and a plain Context gives null for
            // the activity and the window. A fragment gives the activity it was attached to and
            // that activity's window.
            foreach (var (myContext, expected) in new[]
            {
                (new ViewTooltip.MyContext(activity), new object[] { activity, activity, activity.Window }),
                (new ViewTooltip.MyContext(context), new object[] { null, context, null }),
                (new ViewTooltip.MyContext(fragment), new object[] { activity, activity, activity.Window })
            })
            {
                Assert.Equal(expected, new object[] { myContext.Activity, myContext.Context, myContext.Window });
            }
        }

        [Fact]
        public void JavaObjects_ComeBackAsTheirMappedTypes()
        {
            var (activity, button) = Host();
            var tooltip = ViewTooltip.On(activity, button);
            var shown = tooltip.Show();
            // The handles are saved before Dispose, and looking them up without taking ownership
            // is still expected to give the managed ViewTooltip and TooltipView types.
            var handles = new[] { tooltip.Handle, shown.Handle };
            tooltip.Dispose();
            shown.Dispose();

            Assert.IsType<ViewTooltip>(Java.Lang.Object.GetObject<Java.Lang.Object>(handles[0], JniHandleOwnership.DoNotTransfer));
            Assert.IsType<ViewTooltip.TooltipView>(Java.Lang.Object.GetObject<Java.Lang.Object>(handles[1], JniHandleOwnership.DoNotTransfer));
            // The activity doesn't implement the listener interface, so asking for it by that type
            // is expected to fail with InvalidCastException.
            Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<ViewTooltip.IListenerDisplay>(activity.Handle, JniHandleOwnership.DoNotTransfer));
        }
    }
}
