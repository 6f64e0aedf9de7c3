/*
 * Flag and condition enums for code-analysis annotations; the flag members combine bitwise.
 */
using System;

namespace PB_Menu.Properties;

public enum AssertionConditionType
{
	IS_TRUE,
	IS_FALSE,
	IS_NULL,
	IS_NOT_NULL
}

[Flags]
public enum CollectionAccessType
{
	None = 0,
	Read = 1,
	ModifyExistingContent = 2,
	/// <summary>
	/// UpdatedContent is 2 | 4, value 6, so it includes ModifyExistingContent.
	/// </summary>
	UpdatedContent = ModifyExistingContent | 4
}

[Flags]
public enum ImplicitUseKindFlags
{
	/// <summary>
	/// Default is 1 | 2 | 4, value 7.
	/// </summary>
	Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
	Access = 1,
	Assign = 2,
	InstantiatedWithFixedConstructorSignature = 4,
	InstantiatedNoFixedConstructorSignature = 8
}

[Flags]
public enum ImplicitUseTargetFlags
{
	Default = Itself,
	Itself = 1,
	Members = 2,
	WithMembers = Itself | Members
}
