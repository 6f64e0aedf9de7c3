/*
 * Progress states for optimization tasks; each Description attribute holds a readable label, for
 * example "In progress" for InProgress.
 */
using System.ComponentModel;

namespace PB_Menu.SystemOptimization;

public enum TaskStatus
{
	[Description("Pending")]
	Pending,

	[Description("In progress")]
	InProgress,

	[Description("Completed")]
	Completed,

	[Description("Stopped")]
	Stopped,

	[Description("Completed with errors")]
	CompletedWithErrors
}
