using System.IO;
using System.Media;
using System.Threading.Tasks;

namespace WelsaTro
{
    public class TGMTsound
    {
        /// <summary>
        /// Plays the file in the background; a missing or unplayable file is skipped silently.
        /// </summary>
        public static void PlaySoundAsync(string path)
        {
            Task.Run(() =>
            {
                try
                {
                    if (File.Exists(path))
                        using (SoundPlayer player = new SoundPlayer(path))
                            player.PlaySync();
                }
                catch
                {
                }
            });
        }
    }
}
