/*
 * Declares storage operations that list, open and fully read entries by path.
 */
using System;
using System.IO;

namespace Strawberry.Platform
{
	public interface IStorage
	{
		String[] List(String path);

		Stream Open(String path);

		Byte[] ReadAllBytes(String path);
	}
}
