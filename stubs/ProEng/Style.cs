// Replacement for the ProEng styling library's Style: the style settings of one product part,
// one member per label the style tab shows.
namespace ProEng.Common.Allplan.Styling
{
    public class Style
    {
        public string Layer { get; set; }

        public int Color { get; set; }

        public int Pen { get; set; }

        public int Stroke { get; set; }

        public string Texture { get; set; }

        public int Face { get; set; }
    }
}
