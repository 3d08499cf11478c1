// Stand-in for Unity's parts that draw, sound or animate: Animator keeps the parameters set on
// it, ParticleSystem whether it emits and plays, AudioSource what it was asked to play; GUITexture,
// GUIText and UnityEngine.UI.Text keep their colour or text. Nothing is drawn or heard.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public SortedDictionary<string, object> parameters = new SortedDictionary<string, object>();

        internal override Component Copy()
        {
            Animator copy = (Animator)base.Copy();
            copy.parameters = new SortedDictionary<string, object>(parameters);
            return copy;
        }

        public void SetInteger(string name, int value) { parameters[name] = value; }
        public void SetBool(string name, bool value) { parameters[name] = value; }

        public int GetInteger(string name)
        {
            object value;
            return parameters.TryGetValue(name, out value) ? (int)value : 0;
        }

        public bool GetBool(string name)
        {
            object value;
            return parameters.TryGetValue(name, out value) && (bool)value;
        }
    }

    public class ParticleSystem : Component
    {
        public bool enableEmission = true;
        public bool isPlaying;

        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public float pitch = 1;
        public AudioClip lastPlayed;

        public void PlayOneShot(AudioClip clip, float volumeScale) { lastPlayed = clip; }
    }

    public class GUITexture : Behaviour
    {
        public Color color;
    }

    public class GUIText : Behaviour
    {
        public string text = "";
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}
