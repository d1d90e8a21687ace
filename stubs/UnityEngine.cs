// Stand-in for the Unity engine, which does not run here: only the members that the script calls.
// Animator.Play writes the state it would play on a line of standard output; Input has no keyboard.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public enum KeyCode
    {
        I
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }
    }

    public class Animator
    {
        public void Play(string stateName)
        {
            Console.WriteLine(stateName);
        }
    }
}
