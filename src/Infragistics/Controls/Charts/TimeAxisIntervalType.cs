namespace Infragistics.Controls.Charts
{
	/// <summary>The unit of a TimeAxisInterval.</summary>
	internal enum TimeAxisIntervalType
	{
		/// <summary>Ticks.</summary>
		Ticks,

		/// <summary>Milliseconds.</summary>
		Milliseconds,

		/// <summary>Seconds.</summary>
		Seconds,

		/// <summary>Minutes.</summary>
		Minutes,

		/// <summary>Hours.</summary>
		Hours,

		/// <summary>Days.</summary>
		Days,

		/// <summary>Weeks.</summary>
		Weeks,

		/// <summary>Months.</summary>
		Months,

		/// <summary>Years.</summary>
		Years
	}
}
