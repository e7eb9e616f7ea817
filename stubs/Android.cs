// Stand-in for the Android host: reads assets from ./assets.
using System;
using System.IO;
using System.Linq;

namespace Android.App
{
	public class Application
	{
		public static Application Context = new Application();

		public Content.Res.AssetManager Assets = new Content.Res.AssetManager();
	}
}

namespace Android.Content.Res
{
	public class AssetManager
	{
		public String[]? List(String path)
		{
			// A missing folder throws here, whereas Android returns an empty array.
			return Directory.GetFileSystemEntries("assets/" + path).Select(Path.GetFileName).ToArray()!;
		}

		public Stream Open(String path)
		{
			return File.OpenRead("assets/" + path);
		}
	}
}
