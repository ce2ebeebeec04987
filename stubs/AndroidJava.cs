// Stand-in for Unity's Android Java bridge (UnityEngine): no Java runs here, and the Java plugins
// are not rebuilt; each call writes what was called.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        protected readonly string className;
        public AndroidJavaObject(string className) { this.className = className; }

        public void Call(string methodName, params object[] args) => Console.WriteLine("java: " + className + "." + methodName + "()");
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }

        /// <summary>Writes the call; an object asked for stands for an instance of this class.</summary>
        public T CallStatic<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return new AndroidJavaObject(className) is T result ? result : default;
        }
    }
}
