/*
 * Switches every date-time column of a grid to date-only filtering, so filter values match on the
 * calendar day and ignore the time part.
 */
using Telerik.WinControls.UI;

namespace KVKK.Helpers
{
    public class GridFilterHelper
    {
        public static void SetDateTimeColumnFilterFormat(RadGridView grid)
        {
            foreach (GridViewDataColumn column in grid.Columns)
            {
                if (column is GridViewDateTimeColumn dateTimeColumn)
                {
                    dateTimeColumn.FilteringMode = GridViewTimeFilteringMode.Date;
                }
            }
        }
    }
}
