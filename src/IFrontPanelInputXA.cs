using Agilent.SA.Types;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// IFrontPanelInputXA
    /// Interface to support XSA Keyboard and Rpg tasks
    /// </summary>
    public interface IFrontPanelInputXA
    {
        void KeyInput(int keyCode);
        
        /// <summary>
        /// The unlocked flag lets a key be processed as unlocked; the overload without it takes no
        /// such choice.
        /// </summary>
        void KeyInput(int keyCode, bool unlocked);
    }
}
