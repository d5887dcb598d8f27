/*
 * Holds the settings of a chart callout annotation: anchor x and y values, text, key, content,
 * attached series, brushes, stroke thickness and four background padding sides, all stored as
 * dependency properties. Each property's registered change callback goes through
 * RaisePropertyChanged, which sets CheckDirty and then raises PropertyChanged with the property
 * name. Readers can therefore either poll CheckDirty or listen to the event to learn of any value
 * change. BackgroundPadding stores nothing itself; it reads and writes the four per-side padding
 * properties. The IWidgetInternalObject getter returns ExternalObject when one is assigned, and
 * otherwise builds a new wrapper around this instance on each call without storing it.
 */
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// an annotation that displays a callout
	/// </summary>
	#region Infragistics Source Cleanup (Region)
	[Infragistics.Portable.Runtime.WidgetAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	#endregion // Infragistics Source Cleanup (Region)
	internal class CalloutAnnotation : Infragistics.Portable.Components.DependencyObject, Infragistics.Portable.Runtime.IWidgetInternalObject, System.ComponentModel.INotifyPropertyChanged
	{
		#region Members

		#region External Object Related

		/// <summary>
		/// Wrapper handed out through the interface getter. While this stays null, each interface
		/// read constructs a separate new object, so two reads are not the same instance.
		/// </summary>
		internal Infragistics.Win.DataVisualization.CalloutAnnotation ExternalObject;

		/// <summary>
		/// Virtual so a derived annotation can return a derived wrapper type. The object is
		/// constructed around this annotation and is not assigned to ExternalObject here.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.CalloutAnnotation CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.CalloutAnnotation(this);
		}

		/// <summary>
		/// Explicit interface implementation, so this member is reachable only through an
		/// IWidgetInternalObject reference. The ?? operator makes an assigned ExternalObject take
		/// precedence over creating a new one.
		/// </summary>
		object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject
		{
			get { return this.ExternalObject ?? this.CreateExternalObject(); }
		}
		#endregion //External Object Related

		#region PropertyChanged Pattern Related

		/// <summary>
		/// Fires when a property value has been changed.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion //PropertyChanged Pattern Related

		internal CalloutAnnotationWrapper Wrapper { get; set; }
		#endregion Members

		#region Public Properties

		#region XValue

		/// <summary>
		/// Must match both the string given to Register and the name passed to
		/// RaisePropertyChanged, because listeners compare against the event's property name; keep
		/// all three identical when renaming.
		/// </summary>
		internal const string XValuePropertyName = "XValue";

        /// <summary>
        /// Typed object, but the default is the boxed double 0d, so reading an unset XValue gives
        /// 0.0 rather than null. The callback casts the sender back to CalloutAnnotation and
        /// forwards the old and new values.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty XValueProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("XValue", typeof(object), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					0d,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("XValue", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets the x-value.
		/// </summary>
		public object XValue
		{
			get
			{
				return this.GetValue(XValueProperty);
			}
			set
			{
				this.SetValue(XValueProperty, value);
			}
		}
		#endregion // XValue

		#region YValue

		internal const string YValuePropertyName = "YValue";

        /// <summary>
        /// Like XValue, an unset YValue reads as a boxed double 0.0, not null.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty YValueProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("YValue", typeof(object), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					0d,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("YValue", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets the y-value.
		/// </summary>
		public object YValue
		{
			get
			{
				return this.GetValue(YValueProperty);
			}
			set
			{
				this.SetValue(YValueProperty, value);
			}
		}
		#endregion // YValue

		#region Text

		internal const string TextPropertyName = "Text";

        /// <summary>
        /// Defaults to null, so the getter's string cast returns null until text is assigned.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty TextProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("Text", typeof(string), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					null,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("Text", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text
		{
			get
			{
				return (string)this.GetValue(TextProperty);
			}
			set
			{
				this.SetValue(TextProperty, value);
			}
		}
		#endregion // Text
        
		#region Key

		internal const string KeyPropertyName = "Key";

        /// <summary>
        /// Typed object with a null default; any value can be stored, and every change sets
        /// CheckDirty and raises PropertyChanged like the other properties.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty KeyProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("Key", typeof(object), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					null,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("Key", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets the object which is going to be considered as this annotation's identifier.
		/// </summary>
		public object Key
		{
			get
			{
				return this.GetValue(KeyProperty);
			}
			set
			{
				this.SetValue(KeyProperty, value);
			}
		}
		#endregion // Key

		#region Content

		internal const string ContentPropertyName = "Content";

        /// <summary>
        /// Null by default; changes follow the same CheckDirty and PropertyChanged path as every
        /// other registered property here.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty ContentProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("Content", typeof(object), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					null,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("Content", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets content.
		/// </summary>
		public object Content
		{
			get
			{
				return this.GetValue(ContentProperty);
			}
			set
			{
				this.SetValue(ContentProperty, value);
			}
		}
		#endregion // Content

		#region Series

		internal const string SeriesPropertyName = "Series";

        /// <summary>
        /// Registered with type Series and a null default, so a new annotation reports no attached
        /// series until one is assigned.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty SeriesProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("Series", typeof(Series), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					null,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("Series", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets the series that the annotation is attached to.
		/// </summary>
		public Series Series
		{
			get
			{
				return (Series)this.GetValue(SeriesProperty);
			}
			set
			{
				this.SetValue(SeriesProperty, value);
			}
		}

		/// <summary>
		/// Single funnel for every registered property's change callback. CheckDirty is set before
		/// handlers run, so a PropertyChanged handler that reads CheckDirty already sees true.
		/// Copying the event to a local means a handler unsubscribing between the null check and
		/// the call cannot cause a null dereference. The event args carry only the property name;
		/// the old and new values reach PropertyUpdatedOverride only.
		/// </summary>
		private void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
		{
			this.PropertyUpdatedOverride(propertyName, oldValue, newValue);

			var handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Ignores the name and both values: any change, whichever property it concerns, marks the
		/// annotation dirty. Nothing in this class sets CheckDirty back to false.
		/// </summary>
		private void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			this.CheckDirty = true;
		}
		#endregion // Series

		#region FormatLabel
		#region Infragistics Source Cleanup (Region)
        /// <summary>
        /// Gets or sets an AxisFormatLabelHandler that is used to format the label of the annotation.
        /// </summary>
        #endregion // Infragistics Source Cleanup (Region)
        [Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute()]
        [Infragistics.Portable.Runtime.XamSuppressWidgetMemberAttribute()]
        [Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute()]

        public AxisFormatLabelHandler FormatLabel
        { 
			// A plain auto-property rather than a dependency property, so assigning FormatLabel
			// neither sets CheckDirty nor raises PropertyChanged.
			get; 
			set; 
        }
		#endregion // FormatLabel

		#region TextColor

		internal const string TextColorPropertyName = "TextColor";

        /// <summary>
        /// Brush-typed with a null default; the same null default applies to Background, Outline
        /// and LeaderBrush below.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty TextColorProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("TextColor", typeof(Brush), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					null,  (sender, e) =>
					    {
							((CalloutAnnotation)sender).RaisePropertyChanged("TextColor", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
        /// Gets or sets a <see cref="Brush"/> object used to paint the text.
		/// </summary>
        public Brush TextColor
		{
			get
			{
				return (Brush)this.GetValue(TextColorProperty);
			}
			set
			{
				this.SetValue(TextColorProperty, value);
			}
		}
		#endregion // TextColor

		#region Background

		internal const string BackgroundPropertyName = "Background";

		public static readonly Infragistics.Portable.Components.DependencyProperty BackgroundProperty =
			Infragistics.Portable.Components.DependencyProperty.Register("Background", typeof(Brush), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					null,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("Background", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets a <see cref="Brush"/> object used to paint the background. 
		/// </summary>
		public Brush Background
		{
			get
			{
				return (Brush)this.GetValue(BackgroundProperty);
			}
			set
			{
				this.SetValue(BackgroundProperty, value);
			}
		}
		#endregion // Background
        
        #region Outline

		internal const string OutlinePropertyName = "Outline";

        public static readonly Infragistics.Portable.Components.DependencyProperty OutlineProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("Outline", typeof(Brush), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					null,  (sender, e) =>
					{
						((CalloutAnnotation)sender).RaisePropertyChanged("Outline", e.OldValue, e.NewValue);
					}
				)
			);

		/// <summary>
        /// Gets or sets a <see cref="Brush"/> object used to paint the outline.
        /// </summary>
		public Brush Outline
		{
            get
            {
                return (Brush)this.GetValue(OutlineProperty);
            }
            set
            {
                this.SetValue(OutlineProperty, value);
            }
		}
		#endregion // Outline

		#region LeaderBrush

		internal const string LeaderBrushPropertyName = "LeaderBrush";

        public static readonly Infragistics.Portable.Components.DependencyProperty LeaderBrushProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("LeaderBrush", typeof(Brush), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					null,  (sender, e) =>
					{
                        ((CalloutAnnotation)sender).RaisePropertyChanged("LeaderBrush", e.OldValue, e.NewValue);
					}
				)
			);

		/// <summary>
		/// Gets or sets a <see cref="Brush"/> object used to paint the leader. 
		/// </summary>
		public Brush LeaderBrush
		{
			get
			{
                return (Brush)this.GetValue(LeaderBrushProperty);
			}
			set
			{
                this.SetValue(LeaderBrushProperty, value);
			}
		}
		#endregion // LeaderBrush

		#region StrokeThickness

		internal const string StrokeThicknessPropertyName = "StrokeThickness";

        /// <summary>
        /// The default must be the double literal 0d because the getter unboxes with a (double)
        /// cast; a boxed int 0 default would make that cast throw InvalidCastException.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty StrokeThicknessProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("StrokeThickness", typeof(double), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					0d,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("StrokeThickness", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets thickness of the object stroke.
		/// </summary>
		public double StrokeThickness
		{
			get
			{
				return (double)this.GetValue(StrokeThicknessProperty);
			}
			set
			{
				this.SetValue(StrokeThicknessProperty, value);
			}
		}
		#endregion // StrokeThickness

		#region CheckDirty
		/// <summary>
		/// Set to true by every registered property change through PropertyUpdatedOverride.
		/// Clearing it is left to whoever reads it.
		/// </summary>
		internal bool CheckDirty { get; set; }
		#endregion

		#region BackgroundPadding

		/// <summary>
		/// Gets or sets the padding of the background.
		/// </summary>
        [Infragistics.Portable.Runtime.SuppressWidgetMemberAttribute()]

		public Infragistics.Portable.Graphics.Media.Thickness BackgroundPadding
		{
			// Builds a new Thickness from the four sides on every read, in left, top, right,
			// bottom order. With no sides set, all four components are NaN.
			get { return new Infragistics.Portable.Graphics.Media.Thickness(this.BackgroundPaddingLeft, this.BackgroundPaddingTop, this.BackgroundPaddingRight, this.BackgroundPaddingBottom); }
			// Each side is written with its own SetValue, so listeners see up to four separate
			// PropertyChanged events named per side, never one named BackgroundPadding. A handler
			// can run while later sides still hold their old values.
			set
			{
				this.BackgroundPaddingLeft = value.Left;
				this.BackgroundPaddingTop = value.Top;
				this.BackgroundPaddingRight = value.Right;
				this.BackgroundPaddingBottom = value.Bottom;
			}
		}
		#endregion
		#region BackgroundPaddingLeft

		internal const string BackgroundPaddingLeftPropertyName = "BackgroundPaddingLeft";

        /// <summary>
        /// Defaults to double.NaN, matching the WidgetDefaultNumber attribute on the property.
        /// Because NaN never equals itself, test an unset side with double.IsNaN rather than ==.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty BackgroundPaddingLeftProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("BackgroundPaddingLeft", typeof(double), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					double.NaN,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("BackgroundPaddingLeft", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets the padding of the background.
		/// </summary>
        [Infragistics.Portable.Runtime.WidgetDefaultNumberAttribute(double.NaN)]

		public double BackgroundPaddingLeft
		{
			get
			{
				return (double)this.GetValue(BackgroundPaddingLeftProperty);
			}
			set
			{
				this.SetValue(BackgroundPaddingLeftProperty, value);
			}
		}
		#endregion // BackgroundPaddingLeft
		#region BackgroundPaddingTop

		internal const string BackgroundPaddingTopPropertyName = "BackgroundPaddingTop";

        /// <summary>
        /// Same NaN default and IsNaN rule as the left side.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty BackgroundPaddingTopProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("BackgroundPaddingTop", typeof(double), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					double.NaN,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("BackgroundPaddingTop", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets the padding of the background.
		/// </summary>
        [Infragistics.Portable.Runtime.WidgetDefaultNumberAttribute(double.NaN)]

		public double BackgroundPaddingTop
		{
			get
			{
				return (double)this.GetValue(BackgroundPaddingTopProperty);
			}
			set
			{
				this.SetValue(BackgroundPaddingTopProperty, value);
			}
		}
		#endregion // BackgroundPaddingTop
		#region BackgroundPaddingRight

		internal const string BackgroundPaddingRightPropertyName = "BackgroundPaddingRight";

        /// <summary>
        /// Same NaN default and IsNaN rule as the left side.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty BackgroundPaddingRightProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("BackgroundPaddingRight", typeof(double), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					double.NaN,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("BackgroundPaddingRight", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets the padding of the background.
		/// </summary>
        [Infragistics.Portable.Runtime.WidgetDefaultNumberAttribute(double.NaN)]

		public double BackgroundPaddingRight
		{
			get
			{
				return (double)this.GetValue(BackgroundPaddingRightProperty);
			}
			set
			{
				this.SetValue(BackgroundPaddingRightProperty, value);
			}
		}
		#endregion // BackgroundPaddingRight
		#region BackgroundPaddingBottom

		internal const string BackgroundPaddingBottomPropertyName = "BackgroundPaddingBottom";

        /// <summary>
        /// Same NaN default and IsNaN rule as the left side.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty BackgroundPaddingBottomProperty =
            Infragistics.Portable.Components.DependencyProperty.Register("BackgroundPaddingBottom", typeof(double), typeof(CalloutAnnotation),
			new Infragistics.Portable.Components.PropertyMetadata(
					double.NaN,  (sender, e) =>
						{
							((CalloutAnnotation)sender).RaisePropertyChanged("BackgroundPaddingBottom", e.OldValue, e.NewValue);
						}
				)
			);

		/// <summary>
		/// Gets or sets the padding of the background.
		/// </summary>
        [Infragistics.Portable.Runtime.WidgetDefaultNumberAttribute(double.NaN)]

		public double BackgroundPaddingBottom
		{
			get
			{
				return (double)this.GetValue(BackgroundPaddingBottomProperty);
			}
			set
			{
				this.SetValue(BackgroundPaddingBottomProperty, value);
			}
		}
		#endregion // BackgroundPaddingBottom

		#endregion // Public Properties
	}
}
