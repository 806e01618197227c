/*
 * Adds overloads that take plain delegates where the Java API expects listener objects. Each
 * delegate is wrapped in a small Java.Lang.Object subclass that implements the listener interface
 * and forwards the call to it. OnDisplay and OnHide build that wrapper and pass it to the overload
 * that takes the interface, which hands it to Java.
 */
using Android.Runtime;

namespace Galvolia.ViewTooltipLib {
	public partial class ViewTooltip : global::Java.Lang.Object {
		//
		// Action<T1> backports
		//
		public virtual global::Galvolia.ViewTooltipLib.ViewTooltip OnDisplay (global::System.Action<global::Android.Views.View> actionOnDisplay)
		{
			// Java holds the wrapper, not the delegate. The wrapper must be a Java.Lang.Object so
			// the interface overload can read its handle.
			return OnDisplay (new ListenerDisplayCallback (actionOnDisplay));
		}

		public virtual global::Galvolia.ViewTooltipLib.ViewTooltip OnHide (global::System.Action<global::Android.Views.View> actionOnHide)
		{
			return OnHide (new ListenerHideCallback (actionOnHide));
		}

		// Subclass to allow setting an Action instead of an instance of an interface.
		public sealed class ListenerDisplayCallback : Java.Lang.Object, global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerDisplay {
			readonly global::System.Action<global::Android.Views.View> _actionOnDisplay;

			public ListenerDisplayCallback (global::System.Action<global::Android.Views.View> actionOnDisplay)
			{
				_actionOnDisplay = actionOnDisplay;
			}

			public void OnDisplay (global::Android.Views.View view)
			{
				// A null action turns the callback into a no-op instead of throwing when Java
				// calls it.
				_actionOnDisplay?.Invoke (view);
			}
		}

		// Subclass to allow setting an Action instead of an instance of an interface.
		public sealed class ListenerHideCallback : Java.Lang.Object, global::Galvolia.ViewTooltipLib.ViewTooltip.IListenerHide {
			readonly global::System.Action<global::Android.Views.View> _actionOnHide;

			public ListenerHideCallback (global::System.Action<global::Android.Views.View> actionOnHide)
			{
				_actionOnHide = actionOnHide;
			}

			public void OnHide (global::Android.Views.View view)
			{
				_actionOnHide?.Invoke (view);
			}
		}

		// Subclass to allow setting an Action instead of an instance of an interface.
		public sealed class TooltipAnimationCallback : Java.Lang.Object, global::Galvolia.ViewTooltipLib.ViewTooltip.ITooltipAnimation {
			readonly global::System.Action<global::Android.Views.View, global::Android.Animation.Animator.IAnimatorListener> _actionOnAnimateEnter;
			readonly global::System.Action<global::Android.Views.View, global::Android.Animation.Animator.IAnimatorListener> _actionOnAnimateExit;

			/// <summary>
			/// Stores both actions as given; neither is checked for null here.
			/// </summary>
			public TooltipAnimationCallback (global::System.Action<global::Android.Views.View, global::Android.Animation.Animator.IAnimatorListener> actionOnAnimateEnter, global::System.Action<global::Android.Views.View, global::Android.Animation.Animator.IAnimatorListener> actionOnAnimateExit)
			{
				_actionOnAnimateEnter = actionOnAnimateEnter;
				_actionOnAnimateExit = actionOnAnimateExit;
			}

			public void AnimateEnter (global::Android.Views.View view, global::Android.Animation.Animator.IAnimatorListener animatorListener)
			{
				// Either action may be null, in which case that call does nothing, so an instance
				// passed to Animation can handle only enter or only exit.
				_actionOnAnimateEnter?.Invoke (view, animatorListener);
			}

			public void AnimateExit (global::Android.Views.View view, global::Android.Animation.Animator.IAnimatorListener animatorListener)
			{
				_actionOnAnimateExit?.Invoke (view, animatorListener);
			}
		}
	}
}
