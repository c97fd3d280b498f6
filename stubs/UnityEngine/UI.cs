// A plain stand-in for Unity's UI text and pointer events, with only what src/ calls; not the real engine.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public int pointerId;
	}

	public interface IPointerDownHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerUpHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}
}
