/*
 * Reads the app's bundled Android assets for IStorage through the application context's
 * AssetManager. Open and ReadAllBytes copy each whole asset into memory and close the asset stream
 * before returning.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.Res;

using Strawberry.Platform;

namespace Strawberry.Android
{
	public class StorageManager : IStorage
	{
		AssetManager? assetManager;

		public StorageManager()
		{
			assetManager = global::Android.App.Application.Context.Assets;
		}

		public String[] List(String path)
		{
			return assetManager!.List(path)!;
		}
		
    	public Stream Open(String path)
		{
			using Stream stream = assetManager!.Open(path);
			MemoryStream memory = new MemoryStream();
			stream.CopyTo(memory);
			// CopyTo leaves the position at the end, so rewind it for the caller to read from the
			// start.
			memory.Seek(0, SeekOrigin.Begin);
			return memory;
		}

    	public Byte[] ReadAllBytes(String path)
    	{
			using (var stream = assetManager!.Open(path))
			using (var memory = new MemoryStream())
			{
				stream.CopyTo(memory);
				return memory.ToArray();
			}
    	}
	}
}
