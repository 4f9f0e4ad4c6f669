namespace LorvaNia
{
    public class AsMediator : WAIASUIFramework.Mediator
    {
        /// <summary>
        /// Holds a plain framework Mediator, not an AsMediator, created once when the class is
        /// first used.
        /// </summary>
        private static readonly WAIASUIFramework.Mediator _Instance = new WAIASUIFramework.Mediator();
        /// <summary>
        /// The Singleton instance for the AS Mediator.
        /// </summary>
        public static WAIASUIFramework.Mediator Instance
        {
            get { return _Instance; }
        }
    }
}
