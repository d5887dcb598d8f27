namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides functionality to set up metadata for doughnut chart description.
    /// </summary>
    public class DoughnutChartDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers this version of metadata (DescriptionMetadata) with the TypeDescriptionContext.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // Registers the doughnut chart's own metadata first and then that of its ring series,
            // both in the same context.
            DoughnutChartDescriptionMetadata.Register(context);
            RingSeriesDescriptionMetadata.Register(context);
        }

        #endregion //Methods
    }
}
