// Stand-in for UnityScript.Lang (UnityScript's runtime services), which no registry here serves: only the members that the scripts in src/Assets call.
using System;
using System.Reflection;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public class ValueTypeChange
		{
			public object Target;
			public string Member;
			public object Value;
		}

		public class MemberValueTypeChange : ValueTypeChange
		{
			public MemberValueTypeChange(object target, string member, object value)
			{
				Target = target;
				Member = member;
				Value = value;
			}
		}

		public static object GetProperty(object target, string name)
		{
			MemberInfo member = target.GetType().GetMember(name)[0];
			return member is FieldInfo field ? field.GetValue(target) : ((PropertyInfo)member).GetValue(target);
		}

		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			// Only static methods of a Type target are called and scriptBaseType is ignored,
			// unlike UnityScript's runtime, which also calls instance methods.
			return ((Type)target).GetMethod(name, Type.GetTypeArray(args)).Invoke(null, args);
		}

		public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
		{
			foreach (ValueTypeChange change in changes)
			{
				RuntimeServices.SetProperty(change.Target, change.Member, change.Value);
			}
		}
	}
}
