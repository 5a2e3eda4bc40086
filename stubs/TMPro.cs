// Plain stand-in for TextMesh Pro and Unity's UI namespace: only the members that UIManager calls.
namespace UnityEngine.UI { }

namespace TMPro
{
	public class TextMeshProUGUI : UnityEngine.Component
	{
		public string text;
	}
}
