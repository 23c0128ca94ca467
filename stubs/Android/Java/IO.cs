// Stand-in for Java.IO of Mono.Android: File, FileDescriptor, FileOutputStream and FileNotFoundException, on the
// stand-in device's (this machine's) files.
namespace Java.IO
{
    /// <summary>
    /// Imitates Java's File, FileDescriptor and FileOutputStream on this machine's file system
    /// through System.IO.
    /// </summary>
    public class File : Java.Lang.Object
    {
        private readonly string path;

        public File(string pathname)
        {
            path = pathname;
        }

        public File(File parent, string child)
        {
            path = System.IO.Path.Combine(parent.path, child);
        }

        public string Path => path;

        /// <summary>
        /// GetFullPath also removes "." and ".." segments, which Java's getAbsolutePath keeps.
        /// </summary>
        public string AbsolutePath => System.IO.Path.GetFullPath(path);

        public string Name => System.IO.Path.GetFileName(path);

        public bool Exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);

        /// <summary>Makes the folder if its parent exists; false when it exists already or can't be made.</summary>
        public bool Mkdir()
        {
            if (Exists() || !System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path))))
            {
                return false;
            }
            System.IO.Directory.CreateDirectory(path);
            return true;
        }

        public bool Mkdirs()
        {
            if (Exists())
            {
                return false;
            }
            System.IO.Directory.CreateDirectory(path);
            return true;
        }

        public bool Delete()
        {
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
                return true;
            }
            if (System.IO.Directory.Exists(path) && System.IO.Directory.GetFileSystemEntries(path).Length == 0)
            {
                System.IO.Directory.Delete(path);
                return true;
            }
            return false;
        }

        public override string ToString() => path;
    }

    /// <summary>An open file; the stand-in keeps the file's path.</summary>
    public sealed class FileDescriptor : Java.Lang.Object
    {
        internal FileDescriptor(string path)
        {
            Path = path;
        }

        /// <summary>Stand-in: the path of the file it was opened on.</summary>
        public string Path { get; }
    }

    public class FileNotFoundException : Java.Lang.Throwable
    {
        public FileNotFoundException(string message) : base(message)
        {
        }
    }

    public class FileOutputStream : Java.Lang.Object
    {
        private readonly System.IO.FileStream stream;

        public FileOutputStream(File file)
        {
            // A file that can't be opened throws FileStream's IOException or
            // UnauthorizedAccessException here, where Java throws FileNotFoundException.
            stream = new System.IO.FileStream(file.Path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
        }

        public void Write(byte[] buffer) => stream.Write(buffer, 0, buffer.Length);

        public void Flush() => stream.Flush();

        public void Close() => stream.Dispose();
    }
}
