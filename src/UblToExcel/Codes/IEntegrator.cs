using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace UblToExcel.Codes
{
    /// <summary>
    /// An integrator's service (EDM, İzibiz) as MainWindow uses it.
    /// </summary>
    public interface IEntegrator
    {
        /// <summary>
        /// The invoices of one direction ("IN" or "OUT") issued from one date to the other.
        /// </summary>
        Task<List<MainWindow.Invoce>> GetInvoices(string dir, DateTime from, DateTime to, bool includeCancels, string user, string pass);
    }
}
