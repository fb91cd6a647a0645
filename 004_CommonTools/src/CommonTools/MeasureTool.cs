using Inventor;

namespace CommonTools
{
    /// <summary>Measures in the model by picking.</summary>
    public class MeasureTool
    {
        private readonly Application app;

        public MeasureTool(Application app)
        {
            this.app = app;
        }

        /// <summary>
        /// Lets the user pick two entities and returns their minimum distance in cm; null when a
        /// pick is cancelled.
        /// </summary>
        public double? MeasureDistance()
        {
            object erstes = app.CommandManager.Pick(SelectionFilterEnum.kAllEntitiesFilter, "Messen: erstes Element wählen (ESC bricht ab)");
            if (erstes == null) return null;
            object zweites = app.CommandManager.Pick(SelectionFilterEnum.kAllEntitiesFilter, "Messen: zweites Element wählen (ESC bricht ab)");
            if (zweites == null) return null;
            return app.MeasureTools.GetMinimumDistance(erstes, zweites);
        }
    }
}
