/*
 * Holds a UI context through a write-only property; nothing here reads it back.
 */
namespace Syvaren
{
    public class PolicyAction
    {
        private IUIContext _uiContext;

        public IUIContext uiContext { set => _uiContext = value; }
    }
}
