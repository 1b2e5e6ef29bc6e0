/*
 * Feeds an audio byte stream to a native decoder library from a background thread. The constructor
 * initialises the library, becomes the static player and creates the thread without starting it.
 * play then gives the player a 16 KB buffer and the stream and starts the thread. run reads the
 * stream in chunks, passes each chunk to feed, and keeps calling the native play entry until it
 * returns something other than 0 or -600, yielding between calls. At end of stream it calls close,
 * and finalize calls the library's finalize entry.
 */
using System;
using System.Runtime.InteropServices;
using java.io;
using java.lang;


namespace selnovio
{
    /// <summary>
    /// Streams a compressed audio source into the native decoder on its own thread; play works on
    /// the static player instance, the one constructed last.
    /// </summary>
    public class MP3Player : java.lang.Object, java.lang.Runnable
    {
        [com.ms.vjsharp.cor.JavaFlags(26)]
        private static MP3Player player;

        private Thread thread;

        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.io.InputStream @is;

        [com.ms.vjsharp.cor.JavaFlags(0)]
        public sbyte[] mp3buffer;

        [com.ms.vjsharp.cor.JavaFlags(0)]
        public long t0;

        [DllImport("muhmump3", EntryPoint = "close", CharSet = CharSet.Ansi)]
        [com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int close();

        [DllImport("muhmump3", EntryPoint = "getFrame", CharSet = CharSet.Ansi)]
        [com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int getFrame();

        [DllImport("muhmump3", EntryPoint = "finalize", CharSet = CharSet.Ansi)]
        [com.ms.vjsharp.cor.JavaFlags(266)]
        private static extern int finalizeLib();

        [DllImport("muhmump3", EntryPoint = "play", CharSet = CharSet.Ansi)]
        [com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int playLib();

        [DllImport("muhmump3", EntryPoint = "init", CharSet = CharSet.Ansi)]
        [com.ms.vjsharp.cor.JavaFlags(266)]
        private static extern int init();

        [DllImport("muhmump3", EntryPoint = "feed", CharSet = CharSet.Ansi)]
        [com.ms.vjsharp.cor.JavaFlags(265)]
        public static extern int feed([In] [Out] sbyte[] buffer, int length);

        [com.ms.vjsharp.cor.JavaFlags(4)]
        public MP3Player()
        {
            MP3Player.init();
            MP3Player.player = this;
            // Asks the runtime to run finalizers on exit, so this object's finalize can run when
            // the process ends.
            java.lang.System.runFinalizersOnExit(true);
            this.thread = new Thread(this);
        }

        /// <summary>
        /// Plays on the player constructed last; with none constructed, this call throws. The
        /// thread can only be started once, so a second call fails.
        /// </summary>
        public static int play(InputStream stream)
        {
            player.mp3buffer = new sbyte[16384];
            player.@is = stream;
            player.thread.start();
            // Always returns 0; the stream is read on the player thread.
            return 0;
        }

        public override void finalize()
        {
            java.lang.System.@out.println("final");
            MP3Player.finalizeLib();
        }

        public virtual void run()
        {
            this.thread.setPriority(10);
            this.t0 = java.lang.System.currentTimeMillis();
            try
            {
                while (this.thread != null)
                {
                    int status = 0;
                    // read fills up to 16384 bytes; a return of -1 marks end of stream and leaves
                    // the loop.
                    int length = this.@is.read(this.mp3buffer);
                    if (length == -1)
                    {
                        break;
                    }

                    MP3Player.feed(this.mp3buffer, length);
                    // Each chunk goes to the library once, then decoding is driven until the
                    // status is neither 0 nor -600.
                    do
                    {
                        status = MP3Player.playLib();
                        Thread.@yield();
                    }
                    while (status == 0 || status == -600);
                }
                java.lang.System.err.println("end of stream");
                MP3Player.close();
                return;
            }
            catch (IOException e)
            {
                e.printStackTrace();
            }
        }
    }
}
