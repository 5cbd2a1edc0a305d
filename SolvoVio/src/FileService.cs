/*
 * Stores and reads files by name in the user's documents folder, which is resolved once in the
 * constructor and combined with every given file name. Text is the base format. Objects go through
 * the framework serializer to and from StringBuilder text, and images are copied whole between a
 * MemoryStream and a file. Most async methods run their synchronous twin on the thread pool
 * through Task.Run. The object variants await the async text methods instead, and
 * GetFilesInPathAsync returns an already finished result.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using SolvoVio;
using Mivetia;
using Environment = System.Environment;
using View = Xamarin.Forms.View;

namespace SolvoVio
{
    public class FileService: IFileService
    {
        /// <summary>
        /// Root folder for all file names; it is set only in the constructor, so every operation
        /// works inside that one directory.
        /// </summary>
        private string path;
        public FileService()
        {
            path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }


        public string GetFileWPath(string p_FileName)
        {
            return Path.Combine(path, p_FileName);
        }

		string GetFilePath(string filename) 
		{
			return System.IO.Path.Combine(path, filename);
		}

        public bool Exist(string p_FileName)
        {
            return File.Exists(Path.Combine(path, p_FileName));
        }

		public async Task<bool> ExistAsync(string filename)
		{
            return await Task.Run(() => Exist(filename));
		}

        public string[] GetFilesInPath()
        {
            // Returns full paths, unlike GetFilesInPathAsync, which reduces them to bare file
            // names.
            return Directory.GetFiles(path);
        }

        public Task<string[]> GetFilesInPathAsync()
        {
            // The listing runs synchronously here, and the array is wrapped in an already
            // completed task.
            var files = Directory.EnumerateFiles(path).Select(filepath => Path.GetFileName(filepath));
            return Task.FromResult(files.ToArray());
        }

        public void Delete(string p_FileName)
        {
            File.Delete(Path.Combine(path, p_FileName));
        }

        public async Task SaveImageAsync(MemoryStream p_Stream, string p_FileName)
        {
            await Task.Run(() => SaveImage(p_Stream, p_FileName));
        }

        public void SaveImage(MemoryStream p_Stream, string p_FileName)
        {
            // FileMode.Create replaces any existing file with that name.
            using (var saveStream = new FileStream(Path.Combine(path, p_FileName), FileMode.Create, FileAccess.Write))
            {
                byte[] v_b = new byte[p_Stream.Length];
                // Reading starts at the stream's current position, so callers pass it rewound; the
                // stream is closed afterwards and cannot be reused by the caller.
                p_Stream.Read(v_b, 0, (int)p_Stream.Length);
                saveStream.Write(v_b, 0, v_b.Length);
                p_Stream.Close();
            }
        }

        public async Task<MemoryStream> LoadImageAsync(string p_FileName)
        {
            return await Task.Run(() => LoadImage(p_FileName));
        }

        public MemoryStream LoadImage(string p_FileName)
        {
            var v_ret = new MemoryStream();
            using (var loadStream = new FileStream(Path.Combine(path, p_FileName), FileMode.Open, FileAccess.Read))
            {
                byte[] v_b = new byte[loadStream.Length];
                loadStream.Read(v_b, 0, (int)loadStream.Length);
                // The returned stream's position is left at its end (equal to Length), so callers
                // must seek to 0 before reading from it.
                v_ret.Write(v_b, 0, (int)loadStream.Length);
            }
            return v_ret;
        }
             
        public async Task<StringBuilder> LoadTextAsync(string p_FileName)
        {
            return await Task.Run(() => LoadText(p_FileName));
        }

        public StringBuilder LoadText(string p_FileName)
        {
            // Open the file to read from.
            var v_FilePath = Path.Combine(path, p_FileName);

            // Read the file back...
            StringBuilder v_Ret;
            // A missing file yields an empty StringBuilder instead of an exception.
            if (File.Exists(v_FilePath))
            {
                using (StreamReader sr = new StreamReader(v_FilePath))
                {
                    v_Ret = new StringBuilder(sr.ReadToEnd());
                }
            }
            else return new StringBuilder();
            return v_Ret;
        }

        public async Task SaveTextAsync(string p_FileName, StringBuilder p_Text)
        {
            await Task.Run(() => SaveText(p_FileName, p_Text));
        }

        public void SaveText(string p_FileName, StringBuilder p_Text)
        {
            // Create the directory if don't exist.
            if (!Directory.Exists(path))
            {
                // Recreates the documents folder if it is absent, so the StreamWriter below does
                // not fail on a missing directory.
                Directory.CreateDirectory(path);
            }

            // Open the file to write to.
            var v_FilePath = Path.Combine(path, p_FileName);
            // Without the append flag, StreamWriter truncates an existing file, so each save
            // replaces the whole content.
            using (var sw = new StreamWriter(v_FilePath))
            {
                sw.Write(p_Text.ToString());
            }
        }

        public void AppendText(string p_FileName, StringBuilder p_Text)
        {
            // Open the file to write to.
            var v_FilePath = Path.Combine(path, p_FileName);
            // The append flag writes at the end and creates the file if needed; unlike SaveText,
            // this method does not create the folder.
            using (var sw = new StreamWriter(v_FilePath, true))
            {
                sw.Write(p_Text.ToString());
            }
        }

        public async Task<T> LoadObjectAsync<T>(string p_FileName, T p_DefaultValue = default(T))
        {
            // The serializer is fetched on each call; a missing file returns p_DefaultValue, so a
            // first run gets the caller's default instead of an error.
            var v_Serializer = Framework.Services.SerializerService();
            if (await ExistAsync(p_FileName))
            {
                return v_Serializer.Deserialize<T>(await LoadTextAsync(p_FileName));
            }
            else
            {
                return p_DefaultValue;
            }
        }

        public T LoadObject<T>(string p_FileName, T p_DefaultValue = default(T))
        {
            var v_Serializer = Framework.Services.SerializerService();
            if (Exist(p_FileName))
            {
                return v_Serializer.Deserialize<T>(LoadText(p_FileName));
            }
            else
            {
                return p_DefaultValue;
            }
        }

        public async Task SaveObjectAsync<T>(string p_FileName, T p_Object)
        {
            var v_Serializer = Framework.Services.SerializerService();
            // Serialize produces text that SaveTextAsync writes over any earlier file, so the
            // stored object is always replaced whole.
            await SaveTextAsync(p_FileName, v_Serializer.Serialize(p_Object));
        }

        public void SaveObject<T>(string p_FileName, T p_Object)
        {
            var v_Serializer = Framework.Services.SerializerService();
            SaveText(p_FileName, v_Serializer.Serialize(p_Object));
        }
        public async Task<DateTime> GetLastWriteTimeAsync(string p_FileName)
        {
            return await Task.Run(() => GetLastWriteTime(p_FileName));
        }

        public DateTime GetLastWriteTime(string p_FileName)
        {
            var v_FilePath = Path.Combine(path, p_FileName);
            // For a missing file the framework returns a fixed early time rather than throwing, so
            // this cannot be used to test whether a file exists.
            return File.GetLastWriteTime(v_FilePath);
        }
    }
}
