// Stand-in for Managed DirectX's Microsoft.DirectX.AudioVideoPlayback.Audio, which needs Windows,
// DirectShow and a sound device. It plays no sound and opens no file: Play writes a line naming
// the file to standard output in place of the speaker, and the position counts the seconds since Play.
using System;
using System.Diagnostics;

namespace Microsoft.DirectX.AudioVideoPlayback
{
    public class Audio
    {
        private readonly string fileName;
        private readonly Stopwatch played = new Stopwatch();

        public Audio(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>Seconds played since Play.</summary>
        public double CurrentPosition
        {
            get { return played.Elapsed.TotalSeconds; }
        }

        public void Play()
        {
            Console.WriteLine("Audio.Play: " + fileName);
            played.Start();
        }

        /// <summary>Halts and rewinds to the start.</summary>
        public void Stop()
        {
            played.Reset();
        }
    }
}
