// Stand-in for Unity's UnityEngine.EventSystems: the pointer handlers that the game's buttons
// implement. Not Unity: the host's input reaches them through Player.PointerDown and PointerUp.
namespace UnityEngine.EventSystems
{
    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public class PointerEventData
    {
    }
}
