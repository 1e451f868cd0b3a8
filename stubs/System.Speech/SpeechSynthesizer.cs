// Stand-in for System.Speech.Synthesis (Windows SAPI), which Mono does not have. It offers one
// ja-JP voice; speaking and SetOutputToWaveFile hand the text on to Debian's espeak-ng, and
// SpeakCompleted is raised (on the caller's synchronization context) when espeak-ng ends.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace System.Speech.Synthesis
{
    /// <summary>
    /// Settings made through SelectVoice, Rate, Volume and the output methods are read when
    /// SpeakAsync builds the espeak-ng command line, so they must be set before the call; a failed
    /// start is swallowed and SpeakCompleted is still raised.
    /// </summary>
    public enum VoiceGender { NotSet, Male, Female, Neutral }

    public enum SynthesizerState { Ready, Speaking, Paused }

    public class VoiceInfo
    {
        public string Name { get; internal set; }
        public CultureInfo Culture { get; internal set; }
        public VoiceGender Gender { get; internal set; }
    }

    public class InstalledVoice
    {
        public VoiceInfo VoiceInfo { get; internal set; }
    }

    public class SpeakCompletedEventArgs : EventArgs
    {
    }

    public class SpeechSynthesizer : IDisposable
    {
        private string strWaveFile;
        private string strVoice = "ja";

        public int Rate { get; set; }
        public int Volume { get; set; } = 100;
        public SynthesizerState State { get; private set; }
        public event EventHandler<SpeakCompletedEventArgs> SpeakCompleted;

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            VoiceInfo info = new VoiceInfo { Name = "ja", Culture = new CultureInfo( "ja-JP" ), Gender = VoiceGender.Female };
            return new ReadOnlyCollection<InstalledVoice>( new List<InstalledVoice> { new InstalledVoice { VoiceInfo = info } } );
        }

        public void SelectVoice( string name )
        {
            // Any name is accepted here, unlike System.Speech, which throws ArgumentException for
            // a voice that is not installed.
            strVoice = name;
        }

        public void SetOutputToDefaultAudioDevice()
        {
            strWaveFile = null;
        }

        public void SetOutputToWaveFile( string path )
        {
            strWaveFile = path;
        }

        /// <summary>
        /// Rate -10..10 maps to espeak-ng's 80..450 words a minute, Volume 0..100 to its amplitude.
        /// </summary>
        public void SpeakAsync( string textToSpeak )
        {
            ProcessStartInfo psi = new ProcessStartInfo( "espeak-ng" );
            psi.UseShellExecute = false;
            psi.Arguments = "-v " + strVoice + " -s " + ( 175 + Rate * ( Rate < 0 ? 9 : 27 ) ) + " -a " + Volume
                + ( strWaveFile != null ? " -w \"" + strWaveFile + "\"" : "" ) + " \"" + textToSpeak.Replace( "\"", " " ) + "\"";
            SynchronizationContext context = SynchronizationContext.Current;
            State = SynthesizerState.Speaking;
            new Thread( () =>
            {
                try
                {
                    using( Process p = Process.Start( psi ) )
                    {
                        p.WaitForExit();
                    }
                } catch {}
                State = SynthesizerState.Ready;
                if( SpeakCompleted == null ) return;
                if( context != null )
                {
                    context.Post( _ => SpeakCompleted( this, new SpeakCompletedEventArgs() ), null );
                } else {
                    SpeakCompleted( this, new SpeakCompletedEventArgs() );
                }
            } ) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
        }
    }
}
