using System.Windows;
using ZENSANIA.DataTransfer.DTO.Common;

namespace ZENSANIA.LBG3DebugLauncher.Helper
{
    public static class OperationResultExtensions
    {
        /// <summary>
        /// A failed result is shown in a message box; returns whether the result was successful.
        /// </summary>
        public static bool ValidateOperationResult(this OperationResult result)
        {
            if (result.Successful)
            {
                return true;
            }

            MessageBox.Show(result.ToString(), "Fehler");
            return false;
        }
    }
}
