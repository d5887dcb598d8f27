using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>A label on an axis at a value, such as the value under the pointer; a real change sets CheckDirty.</summary>
	internal class AxisAnnotation
	{
		#region Value

		/// <summary>
		/// Value, Text and each style property below follow one rule: a setter ORs CheckDirty with
		/// "value differs", so an unchanged assignment never clears a flag that an earlier change
		/// raised.
		/// </summary>
		private double _value;

		/// <summary>The axis value the annotation stands at.</summary>
		public double Value
		{
			get
			{
				return this._value;
			}
			set
			{
				// object.Equals compares the boxed doubles with Double.Equals, so NaN counts as
				// equal to NaN and setting NaN again does not mark the annotation dirty.
				this.CheckDirty |= !object.Equals(this._value, value);
				this._value = value;
			}
		}

		#endregion // Value

		#region Text

		private string _text;

		/// <summary>The label text.</summary>
		public string Text
		{
			get
			{
				return this._text;
			}
			set
			{
				// Strings compare by content and null equals null, so assigning equal text leaves
				// CheckDirty as it was.
				this.CheckDirty |= !object.Equals(this._text, value);
				this._text = value;
			}
		}

		#endregion // Text

		#region TextColor

		private Brush _textColor;

		/// <summary>The brush of the text.</summary>
		public Brush TextColor
		{
			get
			{
				return this._textColor;
			}
			set
			{
				this.CheckDirty |= !object.Equals(this._textColor, value);
				this._textColor = value;
			}
		}

		#endregion // TextColor

		#region Background

		private Brush _background;

		/// <summary>The brush of the background.</summary>
		public Brush Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this.CheckDirty |= !object.Equals(this._background, value);
				this._background = value;
			}
		}

		#endregion // Background

		#region Outline

		private Brush _outline;

		/// <summary>The brush of the outline.</summary>
		public Brush Outline
		{
			get
			{
				return this._outline;
			}
			set
			{
				this.CheckDirty |= !object.Equals(this._outline, value);
				this._outline = value;
			}
		}

		#endregion // Outline

		#region BackgroundPadding

		private Thickness _backgroundPadding;

		/// <summary>The padding between the text and the outline.</summary>
		public Thickness BackgroundPadding
		{
			get
			{
				return this._backgroundPadding;
			}
			set
			{
				this.CheckDirty |= !object.Equals(this._backgroundPadding, value);
				this._backgroundPadding = value;
			}
		}

		#endregion // BackgroundPadding

		#region StrokeThickness

		private double _strokeThickness;

		/// <summary>The thickness of the outline.</summary>
		public double StrokeThickness
		{
			get
			{
				return this._strokeThickness;
			}
			set
			{
				this.CheckDirty |= !object.Equals(this._strokeThickness, value);
				this._strokeThickness = value;
			}
		}

		#endregion // StrokeThickness

		#region CheckDirty

		/// <summary>Whether a property really changed since this was last cleared.</summary>
		internal bool CheckDirty { get; set; }

		#endregion // CheckDirty
	}
}
