/*
 * Nested helpers for the property manager form. The first holds instance methods that read fields
 * from PropertyItem and PropertyGroup objects and turn dates into text, plus static Func fields of
 * matching shapes and a shared instance. The second tests Inventor documents or path strings
 * against the Name of an assigned criterion item.
 */
using Inventor;
using System;
using System.Windows.Forms;

namespace PridaNia.CommandForms.iPropManager
{
	public partial class frmIpropManager : Form
	{
		[Serializable]
		private sealed class DelegateCache
		{
			public DelegateCache()
			{
			}

			/// <summary>
			/// Unboxes Value, so a null or non-DateTime value throws instead of giving a default.
			/// </summary>
			internal DateTime GetValueDate(PropertyItem m)
			{
				return (DateTime)m.Value;
			}

			internal string GetExpression(PropertyItem m)
			{
				return m.Expression;
			}

			internal bool IsBound(PropertyItem m)
			{
				return m.IsRequired;
			}

			/// <summary>
			/// True only when Width equals exactly 4.
			/// </summary>
			internal bool HasCodeFour(PropertyGroup ipc)
			{
				return ipc.Width == 4;
			}

			internal string GetPropertyName(PropertyGroup ipc)
			{
				return ipc.Label;
			}

			internal bool IsEnabled(PropertyGroup ipc)
			{
				return ipc.IsVisible;
			}

			internal string GetPropertyLabel(PropertyGroup ipc)
			{
				return ipc.Label;
			}

			internal string GetFilterText(PropertyItem m)
			{
				return m.Expression;
			}

			internal DateTime GetFilterDate(PropertyItem m)
			{
				return (DateTime)m.Value;
			}

			/// <summary>
			/// The sentinel date gets a translated text; any other date uses a looked-up format
			/// string.
			/// </summary>
			internal string FormatDate(DateTime dt)
			{
				if (dt != new DateTime(1601, 1, 1))
				{
					return dt.ToString(StringTable.hvk(102039));
				}
				return IT2023Translate.Translator.Translate(StringTable.hvk(102033), 10980, "", "");
			}

			internal string GetCriterionText(PropertyItem m)
			{
				return m.Expression;
			}

			/// <summary>
			/// These delegate slots mirror the instance method signatures but start null until
			/// something assigns them.
			/// </summary>
			public static Func<PropertyItem, DateTime> ValueDateSelector;

			public static Func<PropertyItem, string> ExpressionSelector;

			public static Func<PropertyItem, bool> IsBoundSelector;

			public static Func<PropertyGroup, bool> PropertyFlagSelector;

			public static Func<PropertyGroup, string> PropertyNameSelector;

			public static Func<PropertyGroup, bool> PropertyEnabledSelector;

			public static Func<PropertyGroup, string> PropertyLabelSelector;

			public static Func<PropertyItem, string> FilterTextSelector;

			public static Func<PropertyItem, DateTime> FilterDateSelector;

			public static Func<DateTime, string> DateTextFormatter;

			public static Func<PropertyItem, string> FilterLabelSelector;

			public static readonly DelegateCache Instance = new DelegateCache();
		}

		private sealed class DocumentFilter
		{
			public DocumentFilter()
			{
			}

			/// <summary>
			/// Criterion must be set before either matcher runs, or a NullReferenceException
			/// follows; this test is an exact, case-sensitive ordinal match of the full file name.
			/// </summary>
			internal bool MatchesDocument(Document d)
			{
				return d.FullFileName == this.Criterion.Name;
			}

			/// <summary>
			/// A prefix match using culture-sensitive StartsWith, for example a path
			/// "C:\Parts\a.ipt" matches a criterion Name "C:\Parts".
			/// </summary>
			internal bool MatchesPath(string s)
			{
				return s.StartsWith(this.Criterion.Name);
			}

			public PropertyItem Criterion;
		}
	}
}
