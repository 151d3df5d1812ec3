// A plain stand-in for the Unity engine: only the members that this project calls.
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public class MonoBehaviour
    {
        // Calls nothing back: Dia and DiaOff, all that the script puts off, are empty.
        public void Invoke(string methodName, float time)
        {
        }

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }

        public void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            SendMessage("Update");
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
