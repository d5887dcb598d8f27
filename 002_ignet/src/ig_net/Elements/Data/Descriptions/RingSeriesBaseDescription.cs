using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>Description class for RingSeriesBase.</summary>
	[DontHide]
	[DontObfuscate]
	public abstract class RingSeriesBaseDescription : Description
	{
		#region Properties

		/// <summary>The client side type name for the object that this description represents.</summary>
		public virtual string Type
		{
			get
			{
				return "RingSeriesBase";
			}
		}
		#endregion // Properties
	}
}
