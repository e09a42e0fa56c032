// Stands in for TextMesh Pro's text component: the text it shows.
namespace TMPro
{
    public class TMP_Text
    {
        public string text { get; set; } = "";
    }
}
