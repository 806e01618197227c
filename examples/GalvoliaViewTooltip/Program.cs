/*
 * Places a button in an activity's decor view and builds a tooltip for it with text, position,
 * alignment, arrow height and display and hide callbacks. It shows the tooltip, prints the arrow
 * height of the view Show returns, and closes it. It ends by looking up a position name the enum
 * lacks and printing the Java IllegalArgumentException caught from that lookup.
 */
using System;
using Android.App;
using Android.Views;
using Galvolia.ViewTooltipLib;

namespace Galvolia.Example
{
    public static class Program
    {
        public static void Main()
        {
            // The host's part: an activity whose decor view holds a button.
            var activity = new Activity();
            var button = new View(activity) { Id = 1 };
            ((ViewGroup)activity.Window.DecorView).AddView(button);

            var tooltip = ViewTooltip.On(activity, button)
                .Text("Saved")
                .InvokePosition(ViewTooltip.Position.Top)
                .Align(ViewTooltip.TooltipAlign.Center)
                .ArrowHeight(20)
                .OnDisplay(view => Console.WriteLine($"Displayed: {view.GetType().Name} under {view.Parent.GetType().Name}"))
                .OnHide(view => Console.WriteLine($"Hidden: {view.GetType().Name}, attached: {view.Parent != null}"));

            var tooltipView = tooltip.Show();
            Console.WriteLine($"ArrowHeight: {tooltipView.ArrowHeight}");

            tooltip.Close();

            try
            {
                ViewTooltip.Position.ValueOf("MIDDLE");
            }
            catch (Java.Lang.IllegalArgumentException e)
            {
                Console.WriteLine($"{e.GetType().FullName}: {e.Message}");
            }
        }
    }
}
