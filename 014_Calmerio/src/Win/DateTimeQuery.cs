/*
 * A query object holding a date range that defaults to today through tomorrow. Both getters drop
 * the time part, so a value set with a time of day reads back as midnight of that date. The
 * attributes place begin_at before end_at in the generated view.
 */
using System;
using WindowsFormsToolkit.MVVM;
using Calmerio.Model;
using System.ComponentModel.DataAnnotations;
using Calmerio.Win.DataSource;
using System.Windows.Forms;

namespace Calmerio.Win
{
	public class DateTimeQuery : QueryObject
	{
		private DateTime _begin_at;
		private DateTime _end_at;

		public DateTimeQuery()
		{
			begin_at = DateTime.Now;
			end_at = DateTime.Now.AddDays(1);
		}

		[Display(Order = 1, ShortName = "begin_at", Name="begin_at", ResourceType = typeof(Pos.Resources.Web.EntityFieldResource))]
		[FlatView(Sort=0)]
		[UIHintDateTimePicker]
		public DateTime begin_at
		{
			get { return _begin_at.Date; }
			set { _begin_at = value;}
		}

		[Display(Order = 10, ShortName = "end_at", Name="end_at", ResourceType = typeof(Pos.Resources.Web.EntityFieldResource))]
		[UIHintDateTimePicker]
		[FlatView(Sort=1)]
		public DateTime end_at
		{
			get { return _end_at.Date; }
			set { _end_at = value; }
		}
	}

}
