// Stand-in for Unity's Android bridge: the Android activity is not here, so each call is logged with its arguments.
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		readonly string className;

		public AndroidJavaObject(string className)
		{
			this.className = className;
		}

		public void Call(string methodName, params object[] args)
		{
			Debug.Log("Java " + className + "." + methodName + "(" + string.Join(", ", args.Select(arg => arg ?? "null")) + ")");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }

		public T GetStatic<T>(string fieldName)
		{
			return (T)(object)new AndroidJavaObject(fieldName);
		}
	}
}
