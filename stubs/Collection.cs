// Stand-in of the Varwin player's Collection: the scene's objects by id, and each type of object by
// its type name. The host tells it which objects are of which type when it loads the scene.
using System.Collections.Generic;

namespace Varwin
{
	public static class Collection
	{
		private static readonly Dictionary<object, Wrapper> wrappers = new Dictionary<object, Wrapper>();

		public static Wrapper Get(int id)
		{
			return Find(id);
		}

		public static Wrapper Get(string typeName)
		{
			return Find(typeName);
		}

		// Loading a scene starts from an empty collection.
		public static void Load(IDictionary<string, int[]> types)
		{
			wrappers.Clear();
			foreach (KeyValuePair<string, int[]> type in types)
			{
				foreach (int id in type.Value)
				{
					Get(id).Type = Get(type.Key);
				}
			}
		}

		private static Wrapper Find(object key)
		{
			if (!wrappers.TryGetValue(key, out Wrapper wrapper))
			{
				wrappers[key] = wrapper = new Wrapper(key);
			}
			return wrapper;
		}
	}
}
