// Stand-in for the Microsoft.Xaml.Behaviors package's sound action: plays Source when invoked.
using System;
using System.Windows.Media;

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction : TriggerAction
    {
        public Uri Source { get; set; }

        protected internal override void Invoke(object parameter)
        {
            if (Source == null)
                return;
            var player = new MediaPlayer();
            player.Open(Source);
            player.Play();
        }
    }
}
