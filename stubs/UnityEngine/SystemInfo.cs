// Stand-in for UnityEngine.SystemInfo: deviceUniqueIdentifier is a fixed-per-machine id (MD5 hex of Environment.MachineName).
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public static class SystemInfo
	{
		private static string uniqueIdentifier;

		public static string deviceUniqueIdentifier {
			get {
				if (uniqueIdentifier == null) {
					byte[] hash = MD5.HashData (Encoding.UTF8.GetBytes (Environment.MachineName));
					uniqueIdentifier = Convert.ToHexString (hash).ToLowerInvariant ();
				}
				return uniqueIdentifier;
			}
		}
	}
}
