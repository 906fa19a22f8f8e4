// Stand-in for Boo.Lang (Boo's runtime services), which no registry here serves: only the members that the scripts in src/Assets call.
using System;
using System.Reflection;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static void SetProperty(object target, string name, object value)
		{
			MemberInfo member = target.GetType().GetMember(name)[0];
			if (member is FieldInfo field)
			{
				field.SetValue(target, Coerce(value, field.FieldType));
			}
			else
			{
				PropertyInfo property = (PropertyInfo)member;
				property.SetValue(target, Coerce(value, property.PropertyType));
			}
		}

		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			return Equals(lhs, rhs);
		}

		public static object Coerce(object value, Type type)
		{
			return type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type);
		}

		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			dynamic a = lhs, b = rhs;
			// Only three operator names are handled and others throw, whereas Boo's runtime
			// supports further operators.
			switch (operatorName)
			{
				case "op_Addition": return a + b;
				case "op_Subtraction": return a - b;
				case "op_Division": return a / b;
			}
			throw new ArgumentException(operatorName);
		}

		public static float UnboxSingle(object value)
		{
			return Convert.ToSingle(value);
		}
	}
}
