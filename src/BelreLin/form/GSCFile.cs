/*
 * Static helpers that read and write whole files as bytes or text, check whether a file exists,
 * delete files and copy them. Each read or write opens its own FileStream, does the work in one
 * call and closes it. On error, any open handles are closed and the exception is rethrown. The two
 * WriteText overloads are the only methods that retry, and they retry only an open that fails
 * because another process holds the file, pausing between attempts. DeleteFile and CopyFile report
 * failure by returning false instead of throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BelreLin.form
{
	/// <summary>
	/// 指定ファイルを編集するクラスです。
	/// </summary>
	public class GSCFile
	{
		/// <summary>
		/// This is the maximum number of attempts WriteText makes. With the 100 ms pause after each
		/// failure, a file that stays locked is retried for about 3000 × 100 ms = 300 seconds
		/// before the error is thrown.
		/// </summary>
		private const int RetryCount = 3000;

		/// <summary>
		/// 指定されたファイルを全てbyte配列に取り込みます。
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		/// <returns>ファイルから取得したbyte配列、読み込めなかった場合はnullを返します。</returns>
		public static byte[] ReadAllBytes(string filePath)                  
		{
			FileStream fileStream = null;
			try 
			{
				fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);

				// The stream length is cast to int, and the whole file is read into one array with
				// a single Read call.
				int length = (int)fileStream.Length;
				byte[] file = new byte[length];

				lock(fileStream) 
				{
					length = fileStream.Read(file, 0, length);
					fileStream.Close();
				}

				// When no bytes are read, as with an empty file, the method returns null rather
				// than an empty array, so callers must check for null.
				if (length > 0) 
				{
					return file;
				} 
				else 
				{
					return null;
				}
			} 
			catch (Exception ex) 
			{
				// Closes the stream if it was opened before the failure, and ignores any error
				// from Close so that the original exception is the one rethrown.
				if (fileStream != null) 
				{
					try 
					{
						fileStream.Close();
					} 
					catch 
					{
					}
				}
				fileStream = null;
				throw ex;
			}
		}

		/// <summary>
		/// ファイルに指定されたbyte配列を書き込みます。
		/// </summary>
		/// <param name="filePath">書き込み先のファイルパス</param>
		/// <param name="pabFile">書き込むbyte配列</param>
		/// <param name="fileMode">モード</param>
		public static void WriteAllBytes(string filePath, byte[] pabFile, FileMode fileMode) 
		{
			FileStream fileStream = null;
			try 
			{
				// fileMode decides whether the file is created, truncated or appended to. For
				// example, FileMode.Create replaces existing content, while FileMode.Append adds
				// after it.
				fileStream = new FileStream(filePath, fileMode);

				lock (fileStream) 
				{
					// The whole array is written from offset 0. A null array throws here, and the
					// opened stream is then closed in the catch block.
					int length = pabFile.GetLength(0);
					fileStream.Write(pabFile, 0, (int)length);
					fileStream.Close();
				}
			} 
			catch (Exception ex) 
			{
				if (fileStream != null) 
				{
					fileStream.Close();
				}
				fileStream = null;
				throw ex;
			}
		}

		/// <summary>
		/// 指定されたファイルを指定のエンコーディングで全て読み込みます。
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		/// <param name="encoding">エンコード</param>
		/// <returns>読み込んだ文字列</returns>
		public static string ReadAllText(string filePath, System.Text.Encoding encoding) 
		{
			FileStream fileStream = null;
			StreamReader reader = null;

			try 
			{
				fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);

				lock(fileStream) 
				{
					// The reader decodes with the given encoding, but StreamReader still honours a
					// byte-order mark at the start of the file.
					reader = new StreamReader(fileStream, encoding);
					string text = reader.ReadToEnd();
					reader.Close();
					fileStream.Close();
					return text;
				}
			} 
			catch (Exception ex) 
			{
				// The reader and the stream are each closed inside their own try, so a failure
				// closing one does not stop the other from closing or replace the exception being
				// rethrown.
				if (reader != null) 
				{
					try 
					{
						reader.Close();
					} 
					catch 
					{
					} 
					reader = null;
				}
				if (fileStream != null) 
				{
					try 
					{
						fileStream.Close();
					} 
					catch 
					{
					}
					fileStream = null;
				}
				throw ex;
			}
		}
		

		/// <summary>
		/// 指定されたファイルを既定のエンコーディングで全て読み込みます。
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		/// <returns>読み込んだ文字列</returns>
		public static string ReadAllText(string filePath) 
		{
			FileStream fileStream = null;
			StreamReader reader = null;

			try 
			{
				fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);

				lock(fileStream) 
				{
					reader = new StreamReader(fileStream,System.Text.Encoding.Default);
					string text = reader.ReadToEnd();
					reader.Close();
					fileStream.Close();
					return text;
				}
			} 
			catch (Exception ex) 
			{
				if (reader != null) 
				{
					try 
					{
						reader.Close();
					} catch 
					{
					}
					reader = null;
				}
				if (fileStream != null) 
				{
					try 
					{
						fileStream.Close();
					} catch 
					{
					}
					fileStream = null;
				}
				throw ex;
			}
		}

		/// <summary>
		/// 指定された文字列を指定のエンコーディングでファイルに書き出します。
		/// </summary>
		/// <param name="filePath">パス</param>
		/// <param name="text">書き込む文字列</param>
		/// <param name="fileMode">モード</param>
		/// <param name="encoding">エンコード</param>
		public static void WriteText(string filePath, String text, FileMode fileMode, System.Text.Encoding encoding) 
		{
			FileStream fileStream = null;
			StreamWriter writer = null;

			try 
			{
				// Each pass opens the file, writes the text and closes it; break ends the loop
				// after the first success.
				for (int i = 0; i < RetryCount; i++) 
				{
					try 
					{
						fileStream = new FileStream(filePath, fileMode);
						writer = new StreamWriter(fileStream, encoding);
						writer.Write(text);
						writer.Close();
						fileStream.Close();
						break;
					} 
					catch (Exception exx) 
					{
						// Releases the handles from the failed attempt so that this process's own
						// open stream does not block the next attempt.
						if (writer != null) 
						{
							try 
							{
								writer.Close();
							} catch 
							{
							}
						}
						writer = null;
						if (fileStream != null) 
						{
							try 
							{
								fileStream.Close();
							} catch 
							{
							}
						}
						fileStream = null;
						System.Threading.Thread.Sleep(100);
						// Only a "file in use by another process" error is retried; any other
						// error, and that one on the last attempt, is thrown after the pause.
						if (exx.Message.IndexOf("このファイルは別のプロセスが使用中です") == -1 || i == RetryCount - 1) 
						{
							throw exx;
						}
					}
				}
			} 
			catch (Exception exx) 
			{
				if (writer != null) 
				{
					try 
					{
						writer.Close();
					} catch 
					{
					}
				}
				writer = null;
				if (fileStream != null) 
				{
					try 
					{
						fileStream.Close();
					} catch 
					{
					}
				}
				fileStream = null;
				throw exx;
			}
		}

		/// <summary>
		/// 指定された文字列をファイルに書き出します。
		/// </summary>
		/// <param name="filePath">書き込み先のファイルパス</param>
		/// <param name="text">書き込む文字列</param>
		public static void WriteText(string filePath, String text, FileMode fileMode) 
		{
			FileStream fileStream = null;
			StreamWriter writer = null;
			// The write uses Encoding.Default. Otherwise this overload behaves like the
			// four-argument one, including the retry while another process holds the file.
			System.Text.Encoding encoding = System.Text.Encoding.Default;

			try 
			{
				for (int i = 0; i < RetryCount; i++) 
				{
					try 
					{
						fileStream = new FileStream(filePath, fileMode);
						writer = new StreamWriter(fileStream, encoding);
						writer.Write(text);
						writer.Close();
						fileStream.Close();
						break;
					} 
					catch (Exception exx) 
					{
						if (writer != null) 
						{
							try 
							{
								writer.Close();
							} catch 
							{
							}
						}
						writer = null;
						if (fileStream != null) 
						{
							try 
							{
								fileStream.Close();
							} catch 
							{
							}
						}
						fileStream = null;
						System.Threading.Thread.Sleep(100);
						// Only the in-use message lets the loop continue. On the last attempt (i =
						// 2999), even that error is thrown.
						if (exx.Message.IndexOf("このファイルは別のプロセスが使用中です") == -1 || i == RetryCount - 1) 
						{
							throw exx;
						}
					}
				}
			} catch (Exception exx) 
			{
				if (writer != null) 
				{
					try 
					{
						writer.Close();
					} catch 
					{
					}
				}
				writer = null;
				if (fileStream != null) 
				{
					try 
					{
						fileStream.Close();
					} catch 
					{
					}
				}
				fileStream = null;
				throw exx;
			}
		}

		/// <summary>
		/// 指定された場所に、ファイルが存在するかどうかを返します。
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		/// <returns>指定されたファイルパスに、ファイルが存在する場合はTrue、存在しない場合はFalse</returns>
		public static bool Exists(string filePath) 
		{
			return File.Exists(filePath);
		}


		/// <summary>
		/// 指定されたファイルを削除します。
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		/// <returns>削除成功 True、指定されたファイルが無い、又はオープン中であった場合 False</returns>
		public static bool DeleteFile(string filePath) 
		{
			bool result;
			// A missing file returns false without calling Delete.
			if (Exists(filePath)) {
				try 
				{
					System.IO.File.Delete(filePath);
					result = true;
				} catch 
				{
					// Any exception from Delete, such as the file being open or access being
					// denied, becomes a false result.
					result = false;
				}
			} 
			else 
			{
				return false;
			}
			return result;
		}


		/// <summary>
		/// ファイルをコピーするメソッド
		/// </summary>
		/// <param name="sourcePath">コピー元</param>
		/// <param name="destPath">コピー先</param>
		/// <param name="overwrite">上書きする場合True</param>
		/// <returns>成功した場合True</returns>
		public static bool CopyFile(string sourcePath, string destPath, bool overwrite) 
		{
			// Any failure returns false and drops the exception, for example a missing source, or
			// an existing target when overwrite is false.
			try 
			{
				System.IO.File.Copy(sourcePath, destPath, overwrite);
				return true;
			} 
			catch
			{
				return false;
			}
		}
	}
}
