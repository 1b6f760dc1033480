/*
 * Declares context conditions and per-member reflection data: MemberInfo, a field flag and its
 * Type.
 */
using System;
using System.Reflection;

namespace LitJson
{
	enum Condition
	{
		InArray,
		InObject,
		NotAProperty,
		Property,
		Value
	}

	internal struct PropertyMetadata
	{
		public MemberInfo Info;
		public bool       IsField;
		public Type       Type;
	}
}
