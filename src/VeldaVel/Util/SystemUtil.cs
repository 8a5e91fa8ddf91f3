/*
 * Static helpers for reflection, memory release and compression. GetAllClass finds concrete
 * exported classes assignable to a type across the loaded assemblies. The GZip pair converts
 * between text or bytes and gzip data using UTF-8. UnzipFileStream pulls file data out of an
 * in-memory zip archive. The release methods drop resources held by ResourcesMgr, unload unused
 * Unity assets and run a garbage collection.
 */
using System;
using System.Text;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using System.Collections;
using System.Collections.Generic;
using VeldaVel.Res;
using System.Reflection;
using ICSharpCode.SharpZipLib.Zip;

namespace VeldaVel.Util
{
	public class SystemUtil
	{
        public SystemUtil()
		{
		}

        /// <summary>
        /// Looks only at public types of every assembly in the current AppDomain; T itself is
        /// included when it is a non-abstract class.
        /// </summary>
        public static List<Type> GetAllClass<T>() where T : class
        {
            List<Type> list = new List<Type>();
            Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
            Type t;
            foreach (Assembly asm in asms)
            {
                Type[] ts = asm.GetExportedTypes();
                for (int i = 0; i < ts.Length; i++)
                {
                    t = ts[i];
                    if (typeof(T).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract) {
                        list.Add(t);
                    }
                }
            }
            return list;
        }

        public static void ReleaseAllRes()
        {
            ResourcesMgr.It.ReleaseAll(false);
            UnityEngine.Resources.UnloadUnusedAssets();
            GC.Collect();
        }

        /// <summary>
        /// Encodes the text as UTF-8 before compressing, so GZipDecompress(byte[]) returns the same
        /// text.
        /// </summary>
        public static byte[] GZipCompress(string uncompressedString)
		{
			byte[] bytData = System.Text.Encoding.UTF8.GetBytes(uncompressedString);
			return GZipCompress(bytData);
		}
		
		public static byte[] GZipCompress(byte[] uncompressedData)
		{
			
			MemoryStream ms = new MemoryStream();
			
			// Closing the gzip stream writes its trailer, so the bytes are read only after Close;
			// MemoryStream.ToArray still works on a closed stream.
			Stream s = new GZipOutputStream(ms);
			s.Write(uncompressedData, 0, uncompressedData.Length);
			s.Close();
			
			byte[] compressedData = ms.ToArray();
			
			ms.Flush();
			ms.Close();
			
			return compressedData;
		}
		
		public static string GZipDecompress(string compressedString)
		{
			byte[] bytData = System.Text.Encoding.UTF8.GetBytes(compressedString);
			return GZipDecompress(bytData);
		}
		
		public static string GZipDecompress(byte[] compressedData)
		{
			string uncompressedString;
			
			StringBuilder sb = new StringBuilder(40960);
			
			MemoryStream ms = new MemoryStream(compressedData);
			Stream s = new GZipInputStream(ms);
			byte[] bytes = new byte[4096];
			// The Decoder carries an incomplete multi-byte sequence over to the next read, so a
			// UTF-8 character split across two 4096-byte chunks still decodes. The char buffer is
			// sized for the worst case of one full chunk.
			Decoder decoder = System.Text.Encoding.UTF8.GetDecoder();
			char[] chars = new char[System.Text.Encoding.UTF8.GetMaxCharCount(bytes.Length)];
			while (true)
			{
				int bytesRead = s.Read(bytes,0,bytes.Length);
				
				if (bytesRead <=0) break;
				int charCount = decoder.GetChars(bytes, 0, bytesRead, chars, 0);
				sb.Append(chars, 0, charCount);
			}
			
			s.Flush();
			s.Close();
			
			uncompressedString = sb.ToString();
			
			return uncompressedString;
		}

        /// <summary>
        /// Each file entry is read into a fresh MemoryStream that replaces the previous one, so for
        /// several files only the last file's bytes are returned. Directory entries are skipped,
        /// and an archive with no file gives null.
        /// </summary>
        public static byte[] UnzipFileStream(byte[] bytes){
            MemoryStream fileStream = null;
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                using (ZipInputStream inStream = new ZipInputStream(ms))
                {
                    ZipEntry entry;
                    while ((entry = inStream.GetNextEntry()) != null)
                    {
                        if (entry.IsFile)
                        {
                            fileStream = new MemoryStream();
                            BinaryWriter writer = new BinaryWriter(fileStream);

                            int size = 4096;
                            byte[] data = new byte[4096];
                            while (true)
                            {
                                size = inStream.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    writer.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            // Closing the writer also closes fileStream, but ToArray below still
                            // works on a closed MemoryStream.
                            writer.Close();
                            writer = null;
                        }
                    }
                    inStream.Close();
                    ms.Close();
                }
            }
            if (null == fileStream)
                return null;
            return fileStream.ToArray();
        }

		public static void FreeAllMemory()
        {
            ResourcesMgr.It.ReleaseAll(false);//此时先释放一次可以防止2倍的运行时内存暴涨
            UnloadUnusedMemory();
        }

        /// <summary>
        /// Does the same as FreeAllMemory but waits 0.2 seconds between releasing and unloading. It
        /// is private and only does anything when run as a coroutine.
        /// </summary>
        static IEnumerator FreeAllCoroutine() 
        {
            ResourcesMgr.It.ReleaseAll(false);//此时先释放一次可以防止2倍的运行时内存暴涨
            yield return new UnityEngine.WaitForSeconds(0.2f);
            UnloadUnusedMemory();
        }

        /// <summary>
        /// Unloads unused assets first, then collects, so the managed objects they released can be
        /// reclaimed in the same call.
        /// </summary>
        public static void UnloadUnusedMemory(){
            UnityEngine.Resources.UnloadUnusedAssets();
            GC.Collect();
        }

		/// <summary>
		/// Does the same as UnloadUnusedMemory.
		/// </summary>
		public static void TryFreeUnusedABs()
		{
            UnloadUnusedMemory();
		}

		public static void LogHandledException(Exception e)
        {
        }
    }
}
