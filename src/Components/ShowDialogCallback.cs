/*
 * Delegate for showing a form and returning its DialogResult.
 */
using System.Windows.Forms;

namespace Jp.Valdafen.ImgCollector.Components
{
    internal delegate DialogResult ShowDialogCallback(Form f);
}
