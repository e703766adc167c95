/*
 * A view model that just passes the job-property model to JobPropsViewModel.
 */
using CALTAVIA.PPSP.JobProperty.Models;
using CALTAVIA.PPSP.JobProperty.ViewModels;

namespace CALTAVIA.ClientTool
{
    public class PropViewModel : JobPropsViewModel
    {
        #region constractor
        public PropViewModel(JobPropsBaseModel model) : base(model)
        {
        }
        #endregion
    }
}
