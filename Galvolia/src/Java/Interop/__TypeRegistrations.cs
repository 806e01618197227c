using Android.Runtime;
using Java.Interop;

namespace Java.Interop
{
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			// Only this one package prefix is routed to the lookup below.
			Java.Interop.TypeManager.RegisterPackages (
				new string[]{ "com/github/galvolia/viewtooltip" },
				new System.Converter<string, System.Type>[] {
					lookup_com_github_galvolia_viewtooltip_package
				});
		}

		static string[] package_com_github_galvolia_viewtooltip_mappings;

		static System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unknown Java class yields null rather than throwing.
			if (type == null) return null;
			// The mapped name is read by Type.GetType, so the managed side of each entry must
			// resolve through that call; a "/" separating an outer and nested class, which is how
			// the wrapped ViewTooltip types are written, becomes the "+" that Type.GetType reads.
			return System.Type.GetType (type.Replace ('/', '+'));
		}

		static System.Type lookup_com_github_galvolia_viewtooltip_package (string klass)
		{
			// The table is filled on the first lookup only; later calls reuse it.
			if (package_com_github_galvolia_viewtooltip_mappings == null) {
				package_com_github_galvolia_viewtooltip_mappings = new string [] {
					"com/github/galvolia/viewtooltip/ViewTooltip:Galvolia.ViewTooltipLib.ViewTooltip",
					"com/github/galvolia/viewtooltip/ViewTooltip$ALIGN:Galvolia.ViewTooltipLib.ViewTooltip/TooltipAlign",
					"com/github/galvolia/viewtooltip/ViewTooltip$FadeTooltipAnimation:Galvolia.ViewTooltipLib.ViewTooltip/FadeTooltipAnimation",
					"com/github/galvolia/viewtooltip/ViewTooltip$MyContext:Galvolia.ViewTooltipLib.ViewTooltip/MyContext",
					"com/github/galvolia/viewtooltip/ViewTooltip$Position:Galvolia.ViewTooltipLib.ViewTooltip/Position",
					"com/github/galvolia/viewtooltip/ViewTooltip$TooltipView:Galvolia.ViewTooltipLib.ViewTooltip/TooltipView",
				};
			}
			return Lookup (package_com_github_galvolia_viewtooltip_mappings, klass);
		}
	}
}
