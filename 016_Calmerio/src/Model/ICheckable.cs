/*
 * Records when a check happened and by which integer user ID. Both values are nullable, so either
 * can be left empty.
 */
using System;

namespace Calmerio.Model
{
	// checkable
	public interface ICheckable
	{
		DateTime? checked_at {get;set;}
		int? checked_by {get;set;}
	}
}
