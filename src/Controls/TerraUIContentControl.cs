/*
 * Base WPF user control with an empty, overridable view-model setup hook.
 */
using System.Windows.Controls;

namespace TerraPL.Controls
{
    public class TerraUIContentControl : UserControl
    {
        public virtual void InitializeViewModel()
        {
        }
    }
}
