using System.Drawing;

namespace JalneRia.GUI.Clusters
{
    class PaintInstruction
    {
        internal int ClusterIndex;

        //############# FIELDS #################
        private ClusterColor _color = ClusterColor.YELLOW;

        //############# PROPERTIES ############
        // wichtige Eigenschaft: kann Farben zu einer relevanteren verändern, 
        // aber nie die Farben auf eine weniger relevante mehr zurücksetzen, also
        // wandelt z.B. BLUE to GREEN aber nie GREEN to BLUE!
        internal ClusterColor Color
        {
            get
            {
                return this._color;
            }
            // A colour of lower relevance is ignored, so an instruction can only rise in rank or
            // stay the same.
            set
            {
                int thisRelevance = PaintInstruction.GetColorRelevance(this._color);
                int newRelevance = PaintInstruction.GetColorRelevance(value);

                if (newRelevance < thisRelevance)
                {
                    return;
                }
                this._color = value;
            }
        }

        /// <summary>
        /// Ranking used to pick between pending colours: YELLOW 40 &lt; BLUE 50 &lt; NO_COLOR 100
        /// &lt; GREEN 400 &lt; RED 440 &lt; WORKING 500 &lt; DARK_GREEN 600.
        /// </summary>
        public static int GetColorRelevance(ClusterColor color)
        {
            switch (color)
            {
                case ClusterColor.BLUE:
                    return 50;

                case ClusterColor.DARK_GREEN:
                    return 600;

                case ClusterColor.GREEN:
                    return 400;

                case ClusterColor.NO_COLOR:
                    return 100;//nicht malen

                case ClusterColor.RED:
                    return 440;

                case ClusterColor.WORKING:
                    return 500;

                case ClusterColor.YELLOW:
                    return 40;
                default:
                    return 0;

            }
        }
    }
}
