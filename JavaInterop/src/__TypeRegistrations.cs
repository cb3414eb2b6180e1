/*
 * Registers a resolver with TypeManager that maps Java class names in one package to managed
 * types, using a mapping table built on the first lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"com/brivomex/misnap/analyzer"},
					new Converter<string, Type> [] {new Converter<string, Type>(lookup_com_brivomex_misnap_analyzer_package)}
			);
		}
		static string[] package_com_brivomex_misnap_analyzer_mappings = null;
		
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no entry in the table resolves to null instead of a type.
			if (t == null)
				return null;
			return Type.GetType (t);
		}

	static Type lookup_com_brivomex_misnap_analyzer_package (string klass)
	{
		// The table is filled only on the first call and kept in the static field for later
		// lookups.
		if (package_com_brivomex_misnap_analyzer_mappings == null) {
			package_com_brivomex_misnap_analyzer_mappings = new string [] {"com/brivomex/misnap/analyzer/IAnalyzeResponse$ExtraInfo:Com.Brivomex.Misnap.Analyzer.AnalyzeResponseExtraInfo"};
		}
		return Lookup (package_com_brivomex_misnap_analyzer_mappings, klass);
	}
	}
}
