/*
 * Holds one layer's data during BlechIni.Import. Argument and internal name come from the layer
 * section; new name, visibility, line type, line weight and color come from a settings line.
 */
namespace FendaDor
{
    public class BlechLayer
    {
        private string _Argument;
        private string _InternerLayername;
        private string _NeuerLayername;
        private bool _Visibility;
        private long _LineType;
        private double _LineWeight;
        private string _Color;

        public BlechLayer() { }
        /// <summary>
        /// Fields that are not set keep their defaults: hidden, LineType 0 (so no line-type
        /// output), weight 0 and color null.
        /// </summary>
        public BlechLayer(string Argument, string InternerLayername)
        {
            _Argument = Argument;
            _InternerLayername = InternerLayername;
        }

        public string Argument { get => _Argument; set => _Argument = value; }
        public string InternerLayername { get => _InternerLayername; set => _InternerLayername = value; }
        public string NeuerLayername { get => _NeuerLayername; set => _NeuerLayername = value; }
        public bool Visibility { get => _Visibility; set => _Visibility = value; }
        public long LineType { get => _LineType; set => _LineType = value; }
        public double LineWeight { get => _LineWeight; set => _LineWeight = value; }
        public string Color { get => _Color; set => _Color = value; }
    }

}
