/*
 * Gives access to one shared Mediator created at type load; Instance returns a plain Mediator, not
 * a DcsMediator.
 */
using WAIASUIFramework;

namespace DynamicCellSupervisor
{
    public class DcsMediator : Mediator
    {
        private static readonly Mediator _Instance = new Mediator();

        public DcsMediator() : base()
        {
        }

        public static Mediator Instance { get { return DcsMediator._Instance; } }
    }
}
