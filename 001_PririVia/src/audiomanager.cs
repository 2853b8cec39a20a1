/*
 * Plays background music and positional sound effects whose clips load asynchronously by asset ID.
 * Play calls go through LoadAudio, which either returns the clip's final state or queues the
 * request and starts an AudioResObject load; OnLoad then stores the clip and replays the queue.
 * Music uses one looping source on the listener object and crossfades when a track is already
 * playing. Sounds take the first idle source from a pool of five. Update keeps sources on their
 * tracked objects and evicts clips that have sat idle for a while.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using dataconfig;
using FireEngine;


/// <summary>
/// Resolves an asset ID to a resource name through FireVersionFile and requests that resource. The
/// callback passes the result to AudioManager.OnLoad under the stored ID. If no name is found, Load
/// logs an error, makes no request and returns false.
/// </summary>
public class AudioResObject
{
    ulong mAssetID = 0;
    string mName;

    public AudioResObject()
    {
    }

    public bool Load(ulong assetID)
    {
        mAssetID = assetID;
        mName = FireVersionFile.Sington().GetAssetByID(assetID);

        if(mName == null || mName.Equals(string.Empty) || mName.Length == 0) {
            string str = string.Format("Can not get name from audio Id {0}", assetID.ToString());
            Debug.LogError(str);
            return false;
        }

        FireResMgr.Sington().GetAsset(mName, OnLoadRes);
        return true;
    }

    void OnLoadRes(string strName, UnityEngine.Object obj)
    {
        AudioManager.Sington().OnLoad(mAssetID, obj);
    }
}

public class AudioManager : MonoBehaviour
{
    /// <summary>
    /// The numeric values are the keys TypeToAssetID looks up. Only the four music values have
    /// built-in fallback IDs.
    /// </summary>
    public enum AUDIO_TYPE
    {
        INVALID = 0,

        UI_ERROR = 2,
        UI_LEVELUP_METER = 3,
        BATTLE_COLLIDE_ENV = 21,
        BATTLE_ATTACK_BITE = 23,
        BATTLE_ATTACK_MELEE = 24,
        BATTLE_HIT_MELEE = 25,
        BATTLE_THROW = 26,
        BATTLE_SHOT = 27,
        BATTLE_AGGRO_HUMANOIDMALE = 43,
        BATTLE_AGGRO_HUMANOIDFEMALE = 44,
        BATTLE_AGGRO_HUMANMALE = 45,
        BATTLE_AGGRO_HUMANFEMALE = 46,
        BATTLE_DIE_CREATURE = 47,
        BATTLE_START = 58,
        BATTLE_BUILDING_DESTROY = 59,
        BATTLE_HIT_VAULT = 60,
        BATTLE_HIT_CELLAR = 61,

        LOGIN_MUSIC                                         = 100000,
        MAIN_MUSIC                                          = 100001,
        BATTLE_MUSIC                                        = 100002,
        BATTLE_PVP_MUSIC                                    = 100003,
    }

    /// <summary>
    /// NONE means not loaded or evicted, and LOADING means a request is in flight. UpdateDestroy
    /// resets SUCCESS to NONE but never resets FAILED, so a failed asset is not requested again.
    /// </summary>
    enum LOAD_STATE
    {
        NONE,
        LOADING,
        SUCCESS,
        FAILED,
    }

    class AudioClipInfo
    {
        public AudioClip clip;
        public float lastPlayTime;
        public LOAD_STATE state;
    }
    /// <summary>
    /// A play request queued while its clip loads. isSound false marks music; the other fields go
    /// back to PlaySound when OnLoad replays the request.
    /// </summary>
    class AudioTask
    {
        public bool isSound;

        public Vector3 position;
        public GameObject positionGO;
		public bool replay;
	}
    /// <summary>
    /// One pooled sound source and the object it follows. Because this is a struct, it is changed
    /// in place through mSoundArray[i]; changing a copy would leave the array untouched.
    /// </summary>
    struct AudioSourceInfo {
        public GameObject audioGO;
        public GameObject positionGO;
        /// <summary>
        /// Moves the source only while it is playing a clip, so an idle source stays where it last
        /// played.
        /// </summary>
        public void UpdatePosition()
        {
            if (audioGO != null && positionGO != null)
            {
                AudioSource audioSource = audioGO.GetComponent<AudioSource>();
                if (audioSource != null && audioSource.isPlaying && audioSource.clip != null && audioGO.transform != null && positionGO.transform != null)
                {
                    audioGO.transform.position = positionGO.transform.position;
                }
            }
        }
    }
    
    /// <summary>
    /// Requests beyond ten queued for one asset are dropped without notice.
    /// </summary>
    private const int MAX_TASK_COUNT_EACH_AUDIO = 10;
    /// <summary>
    /// Checks run every CHECK_DESTROY_SECONDS, so an idle clip is evicted 60 to 65 seconds after it
    /// was last seen playing or was loaded.
    /// </summary>
    private const float DESTROY_SECONDS = 60.0f;
    private const float CHECK_DESTROY_SECONDS = 5.0f;

    private AudioSourceInfo[] mSoundArray;
    public ulong clientID = 0;
    private GameObject mListenerGO = null;
    private GameObject mListenerPositionGO = null;

	/// <summary>
	/// Keyed by the numeric AUDIO_TYPE value. An entry here takes precedence over the built-in
	/// fallback.
	/// </summary>
	public Dictionary<ulong, ulong> mTypeToAssetIDDic = new Dictionary<ulong, ulong>();
	public Dictionary<string, SFX> mAssetIDDic = new Dictionary<string, SFX>();

    /// <summary>
    /// Entries are never removed, only cleared to NONE on eviction.
    /// </summary>
    private Dictionary<ulong, AudioClipInfo> mAudioClipDic = new Dictionary<ulong, AudioClipInfo>();
    private Dictionary<ulong, List<AudioTask>> mAudioTaskDic = new Dictionary<ulong, List<AudioTask>>();
    /// <summary>
    /// Starts at 0, so the first Update runs an eviction check.
    /// </summary>
    private float mNextCheckTime;
    /// <summary>
    /// PlayMusicCo spends half of this fading out and half fading in, 0.6 s each.
    /// </summary>
    private float BACKMUSIC_SWITCH_TIME = 1.2f;

    public GameObject ListenerGO
    {
        get
        {
            return mListenerGO;
        }
        set
        {
            mListenerGO = value;
        }
    }

    static private AudioManager mInst = null;
    /// <summary>
    /// On first use, the manager is created from the AudioManager prefab in Resources, or from an
    /// empty object if the prefab is missing, and it survives scene loads. Without the prefab's
    /// templates, InitAudioList creates no sources, so sounds are ignored and music never starts.
    /// </summary>
    static public AudioManager Sington() {
		if(mInst == null)
        {
			GameObject go = null;
			
			UnityEngine.Object asset = Resources.Load("Prefabs/AudioPrefab/AudioManager");
			if(asset != null)
			{
				go = PririVia.Global.Instantiate(asset) as GameObject;
			}
			
			if(go == null)
			{
				go = new GameObject();
			}

			mInst = go.AddComponent<AudioManager>();
			GameObject.DontDestroyOnLoad(go);
			
			mInst.InitAudioList();
		}

        return mInst;
    }

    /// <summary>
    /// Both template children are needed. The music copy becomes the looping music source and
    /// carries the AudioListener, and five sound copies form the pool. clientID tags this manager's
    /// replay events.
    /// </summary>
    public void InitAudioList()
    {
        clientID = FireActorIDProducer.AwardGUID();
        Transform transMusic = transform.Find("MusicTemplate");
        Transform transSound = transform.Find("SoundTemplate");

        if (transMusic != null && transMusic.gameObject != null && transMusic.gameObject.transform != null &&
            transSound != null && transSound.gameObject != null && transSound.gameObject.transform != null)
        {
            mListenerGO = PririVia.Global.Instantiate(transMusic.gameObject) as GameObject;
            mListenerGO.transform.parent = transform;
            mListenerGO.AddComponent<AudioListener>();
            mListenerGO.GetComponent<AudioSource>().loop		= true;

            mSoundArray = new AudioSourceInfo[5];
            for (int i = 0; i < mSoundArray.Length; i++)
            {
                mSoundArray[i].audioGO = PririVia.Global.Instantiate(transSound.gameObject) as GameObject;
                mSoundArray[i].audioGO.transform.parent = transform;
            }
        }
    }

    /// <summary>
    /// An entry is created if missing, and a clip that is already present is logged as a conflict
    /// but overwritten. The state is set before the queued tasks replay, so the replayed calls find
    /// SUCCESS in LoadAudio and play at once instead of queueing again. A failed load just drops
    /// the tasks.
    /// </summary>
    public void OnLoad(ulong assetID, UnityEngine.Object res)
    {
        AudioClip clip = res as AudioClip;

        AudioClipInfo info = null;
        mAudioClipDic.TryGetValue(assetID, out info);
        if (info == null)
        {
            info = new AudioClipInfo();
            mAudioClipDic[assetID] = info;
        }
        if (info.clip != null)
        {
            string str = string.Format("audio load conflict! id: {0}", assetID.ToString());
            Debug.LogError(str);
        }
        info.clip = clip;
        // Counts the load as a play, so the new clip is not evicted at the next check.
        info.lastPlayTime = Time.time;
        info.state = (clip != null ? LOAD_STATE.SUCCESS : LOAD_STATE.FAILED);

        List<AudioTask> taskList = null;
        mAudioTaskDic.TryGetValue(assetID, out taskList);
        if (taskList != null)
        {
            if (clip != null)
            {
                foreach (AudioTask task in taskList)
                {
                    if (task.isSound)
                    {
                        PlaySound(assetID, task.position, task.positionGO, task.replay);
                    }
                    else
                    {
                        // Passes false because RemoveAllMusicTask would remove entries from
                        // taskList while this loop enumerates it, which List does not allow.
                        PlayMusic(assetID, false);
                    }
                }
            }
            taskList.Clear();
        }
    }

    /// <summary>
    /// Keeps only the sound requests for every asset. index-- re-checks the slot that RemoveAt
    /// shifted down, so [music, music, sound] loses both music entries.
    /// </summary>
    private void RemoveAllMusicTask()
    {
        foreach (KeyValuePair<ulong, List<AudioTask>> kvp in mAudioTaskDic)
        {
            List<AudioTask> list = kvp.Value;
            if (list == null)
            {
                continue;
            }

            for (int index = 0; index < list.Count; index++)
            {
                if (list[index] == null || list[index].isSound == false)
                {
                    list.RemoveAt(index);
                    index--;
                }
            }
        }
    }

    /// <summary>
    /// Returns SUCCESS or FAILED at once for a finished asset. Otherwise it queues this request and
    /// returns LOADING, so the caller stops and OnLoad plays the request later. A load starts only
    /// from NONE; for example, two PlaySound calls on an unloaded asset queue two tasks but issue
    /// one request.
    /// </summary>
    private LOAD_STATE LoadAudio(ulong assetID, bool isSound, Vector3 position, GameObject positionGO = null, bool replay = false)
    {
        AudioClipInfo clipInfo = null;
        mAudioClipDic.TryGetValue(assetID, out clipInfo);

        if (clipInfo != null)
        {
            if (clipInfo.state == LOAD_STATE.SUCCESS || clipInfo.state == LOAD_STATE.FAILED)
            {
                return clipInfo.state;
            }
        }
        else
        {
            clipInfo = new AudioClipInfo();
            mAudioClipDic.Add(assetID, clipInfo);
        }

        List<AudioTask> taskList = null;
        mAudioTaskDic.TryGetValue(assetID, out taskList);
        if (taskList == null)
        {
            taskList = new List<AudioTask>();
            mAudioTaskDic[assetID] = taskList;
        }
        if (taskList.Count < MAX_TASK_COUNT_EACH_AUDIO)
        {
            AudioTask task = new AudioTask();
            task.isSound = isSound;
            task.position = position;
            task.positionGO = positionGO;
			task.replay = replay;
            taskList.Add(task);
        }

        if (clipInfo.state == LOAD_STATE.NONE)
        {
            clipInfo.state = LOAD_STATE.LOADING;
            AudioResObject resObject = new AudioResObject();
            if (resObject.Load(assetID) == false)
            {
                clipInfo.state = LOAD_STATE.FAILED;
            }
            else if (clipInfo.state == LOAD_STATE.SUCCESS)
            {
                // OnLoad has already replayed the queued request, so the caller must not play it.
                return LOAD_STATE.LOADING;
            }
        }
        return clipInfo.state;
    }

    /// <summary>
    /// Returns null for an unknown asset or one whose clip was evicted.
    /// </summary>
    private AudioClip GetAudioClip(ulong assetID)
    {
        AudioClipInfo clipInfo = null;
        mAudioClipDic.TryGetValue(assetID, out clipInfo);
        if (clipInfo != null)
        {
            return clipInfo.clip;
        }
        return null;
    }

    /// <summary>
    /// Clears pending music requests, so only the most recent one plays when loads finish.
    /// </summary>
    public void PlayMusic(ulong assetID)
    {
        PlayMusic(assetID, true);
    }
    /// <summary>
    /// The event is recorded before anything else, so it is recorded even when the clip is not
    /// ready. A source that is already playing crossfades through PlayMusicCo; an idle one switches
    /// directly at full volume.
    /// </summary>
    public void PlayMusic(ulong assetID, bool removeOtherMusic)
    {
        PririVia.ReplayStreamRecord.Instance().Add(clientID, new PririVia.ReplayEventPlayMusic(assetID, removeOtherMusic));

        if (removeOtherMusic)
        {
            RemoveAllMusicTask();
        }

        if (LoadAudio(assetID, false, Vector3.zero) != LOAD_STATE.SUCCESS)
        {
            return;
        }

        AudioSource music = null;

        if (mListenerGO != null)
        {
            music = mListenerGO.GetComponent<AudioSource>();
        }
        if (music != null)
        {
            if (music.isPlaying)
            {
                StartCoroutine(PlayMusicCo(assetID));
            }
            else
            {
                music.clip = GetAudioClip(assetID);
                music.volume = 1;
                music.Play();
            }
        }
    }

    public void PlayMusicByName(String name)
    {
        PlayMusic(GetAssetIDByName(name));
    }

    public void PlayMusicByType(AUDIO_TYPE type)
    {
        PlayMusic(TypeToAssetID(type));
    }

    /// <summary>
    /// Asset ID 0, which unknown names and types map to, is ignored, and so is a manager that has
    /// no pool.
    /// </summary>
    public void PlaySound(ulong assetID, Vector3 position, GameObject positionGO, bool replay)
    {
        if (assetID == 0 || mSoundArray == null)
        {
            return;
        }

        PririVia.ReplayStreamRecord.Instance().Add(clientID, new PririVia.ReplayEventPlaySound(assetID, position, replay));

        if (LoadAudio(assetID, true, position, positionGO, replay) != LOAD_STATE.SUCCESS)
        { 
            return;
        }

        AudioClip clip = GetAudioClip(assetID);

        if (clip == null)
        {
            return;
        }

        // Without replay, a sound tied to an object is not restarted while a source bound to that
        // same object is playing the same clip. Sounds given only a position are never checked
        // this way.
        if (positionGO != null)
        {
            for (int i = 0; i < mSoundArray.Length; i++)
            {
                GameObject go = mSoundArray[i].audioGO;
                if (go != null && go.transform != null && positionGO == mSoundArray[i].positionGO)
                {
                    AudioSource audioSource = go.GetComponent<AudioSource>();

                    if (audioSource == null)
                    {
                        return;
                    }

                    if (replay == false && audioSource.isPlaying && audioSource.clip == clip)
                    {
                        return;
                    }
                }
            }
        }

        // When all five sources are busy, the sound is dropped. Binding positionGO lets
        // UpdatePosition keep the source on that object, and the music is ducked for the clip's
        // length.
        for (int i = 0; i < mSoundArray.Length; i++)
        {
            GameObject go = mSoundArray[i].audioGO;
            if (go != null && go.transform != null)
            {
                AudioSource audioSource = go.GetComponent<AudioSource>();
                if (audioSource != null && audioSource.isPlaying == false)
                {
                    audioSource.clip = clip;
                    audioSource.volume = 1;
                    go.transform.position = position;
                    audioSource.Play();

                    mSoundArray[i].positionGO = positionGO;

                    SetBackMusicLowerdown(assetID, clip.length);
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Binds the sound to the listener object, so it follows the listener and duplicates are
    /// checked against it.
    /// </summary>
    public void PlaySound(ulong assetID, bool replay = false)
    {
        PlaySound(assetID, mListenerGO, replay);
    }
    public void PlaySound(ulong assetID, Vector3 position, bool replay)
    {
        PlaySound(assetID, position, null, replay);
    }
    /// <summary>
    /// The start position comes from positionGO, otherwise from the listener, otherwise from this
    /// manager's own transform.
    /// </summary>
    public void PlaySound(ulong assetID, GameObject positionGO, bool replay = false)
    {
        Vector3 pos;
        if (positionGO != null && positionGO.transform != null)
        {
            pos = positionGO.transform.position;
        }
        else if (mListenerGO != null && mListenerGO.transform != null)
        {
            pos = mListenerGO.transform.position;
        }
        else
        {
            pos = transform.position;
        }

        PlaySound(assetID, pos, positionGO, replay);
    }

    public void PlaySoundByType(AUDIO_TYPE type)
    {
		PlaySound(TypeToAssetID(type), false);
    }
    public void PlaySoundByType(AUDIO_TYPE type, Vector3 position)
    {
		PlaySound(TypeToAssetID(type), position, false);
    }
    public void PlaySoundByType(AUDIO_TYPE type, GameObject positionGO)
    {
        PlaySound(TypeToAssetID(type), positionGO, false);
    }

	/// <summary>
	/// The table entry wins. Otherwise only the music types map to hard-coded IDs, and every other
	/// type yields 0, which PlaySound ignores.
	/// </summary>
	private ulong TypeToAssetID(AUDIO_TYPE type)
	{
		if(mTypeToAssetIDDic != null && mTypeToAssetIDDic.ContainsKey((ulong)type))
		{
			return mTypeToAssetIDDic[(ulong)type];
		}

		switch(type)
		{
		case AUDIO_TYPE.LOGIN_MUSIC:
			return 7016;
		case AUDIO_TYPE.MAIN_MUSIC:
			return 7015;
		case AUDIO_TYPE.BATTLE_MUSIC:
			return 7017;
		case AUDIO_TYPE.BATTLE_PVP_MUSIC:
			return 7014;
		default:
			return 0;
		}
	}

	public void PlaySoundByName(String name, bool replay = false)
    {
        PlaySound(GetAssetIDByName(name), replay);
    }
    public void PlaySoundByName(String name, Vector3 position, bool replay)
    {
        PlaySound(GetAssetIDByName(name), position, replay);
    }
    public void PlaySoundByName(String name, GameObject positionGO, bool replay)
    {
        PlaySound(GetAssetIDByName(name), positionGO, replay);
    }

    /// <summary>
    /// Returns 0 for a name that is missing from mAssetIDDic.
    /// </summary>
    private ulong GetAssetIDByName(String name)
    {
        SFX info = null;
        mAssetIDDic.TryGetValue(name, out info);
        if (info != null)
        {
            return info.asset_id;
        }
        return 0;
    }

    /// <summary>
    /// UpdatePosition copies this object's position to the listener every frame.
    /// </summary>
    public void SetListenerPosition(GameObject go)
    {
        mListenerPositionGO = go;
    }

    /// <summary>
    /// Fades the music out over 0.6 s by setting the volume to the remaining fraction each frame,
    /// swaps in the new clip, then fades back in over 0.6 s. The loop stops short of 1, so the
    /// volume is set to 1 at the end. At 60 frames per second, each half takes about 36 frames.
    /// </summary>
    IEnumerator PlayMusicCo(ulong assetID)
    {
        float lowerOrHigherTime = BACKMUSIC_SWITCH_TIME / 2.0f;
        AudioSource mMusicSource = null;
        if (mListenerGO != null)
        {
            mMusicSource = mListenerGO.GetComponent<AudioSource>();
        }
        if (mMusicSource != null)
        {
            for (float r = lowerOrHigherTime; r > 0.0f; r -= Time.deltaTime)
            {
                float v = r / lowerOrHigherTime;
                mMusicSource.volume = Mathf.Lerp(0, 1, v);

                yield return 0;
            }

            //播放新音乐
            mMusicSource.clip = GetAudioClip(assetID);
            mMusicSource.Play();
            mMusicSource.volume = 0.0f;
            for (float r = 0.0f; r <= lowerOrHigherTime; r += Time.deltaTime)
            {
                float v = r / lowerOrHigherTime;
                mMusicSource.volume = Mathf.Lerp(0, 1, v);

                yield return 0;
            }
            mMusicSource.volume = 1.0f;
        }
    }
  
    void Update()
    {
        UpdatePosition();
        UpdateDestroy();
    }

    private void UpdatePosition()
    {
        if (mListenerGO != null && mListenerGO.transform != null && mListenerPositionGO != null && mListenerPositionGO.transform != null)
        {
            mListenerGO.transform.position = mListenerPositionGO.transform.position;
        }

        if (mSoundArray != null)
        {
            for (int i = 0; i < mSoundArray.Length; i++)
            {
                mSoundArray[i].UpdatePosition();
            }
        }
    }

    /// <summary>
    /// Runs at most every five seconds. It collects the clips playing on any source and clears the
    /// clip from idle sources so they hold no reference to it. A sound that starts and ends between
    /// two checks does not refresh its time.
    /// </summary>
    private void UpdateDestroy()
    {
        float now = Time.time;

        if (mNextCheckTime > now)
        {
            return;
        }

        mNextCheckTime = now + CHECK_DESTROY_SECONDS;
        float t = DESTROY_SECONDS;
        Dictionary<AudioClip, bool> playingClip = new Dictionary<AudioClip, bool>();
        if (mSoundArray != null)
        {
            for (int i = 0; i < mSoundArray.Length; i++)
            {
                GameObject soundGO = mSoundArray[i].audioGO;
                if (soundGO != null)
                {
                    AudioSource audioSource = soundGO.GetComponent<AudioSource>();
                    if (audioSource != null && audioSource.clip != null)
                    {
                        if (audioSource.isPlaying)
                        {
                            playingClip[audioSource.clip] = true;
                        }
                        else
                        {
                            audioSource.clip = null;
                        }
                    }
                }
            }
        }
        if (mListenerGO != null)
        {
            AudioSource audioSource = mListenerGO.GetComponent<AudioSource>();
            if (audioSource != null && audioSource.clip != null)
            {
                if (audioSource.isPlaying)
                {
                    playingClip[audioSource.clip] = true;
                }
                else
                {
                    audioSource.clip = null;
                }
            }
        }

        foreach (KeyValuePair<ulong, AudioClipInfo> kvp in mAudioClipDic)
        {
            AudioClipInfo info = kvp.Value;
            if (info != null)
            {
                if (info.clip != null)
                {
                    // Example: a clip loaded at 100 s and not seen playing since is evicted by the
                    // check at 165 s, because 100 + 60 < 165, and the next request reloads it.
                    if (playingClip.ContainsKey(info.clip))
                    {
                        info.lastPlayTime = now;
                    }
                    else if (info.lastPlayTime + t < now)
                    {
                        //不要调用Resources.UnloadAsset, 这个函数只对new AudioClip有用, 针对Resources.Load对象无效
                        info.clip = null;
                        info.state = LOAD_STATE.NONE;
                    }
                }
                else if (info.state == LOAD_STATE.SUCCESS)
                {
                    // A SUCCESS entry whose clip now reads as null, as a destroyed Unity object
                    // does, is reset so that the next request reloads it.
                    info.state = LOAD_STATE.NONE;
                }
            }
        }
    }
    /// <summary>
    /// Mutes rather than stops, so the music keeps advancing and PlayMusic still switches tracks
    /// while muted.
    /// </summary>
    public void SwitchMusicOnOff(bool flag)
    {
        AudioSource music = null;

        if (mListenerGO != null)
        {
            music = mListenerGO.GetComponent<AudioSource>();
        }

        if (music != null)
        {
            music.mute = !flag;
        }
    }
    public void SwitchSoundOnOff(bool flag)
    {
        if (mSoundArray != null)
        {
            for (int i = 0; i < mSoundArray.Length; i++)
            {
                GameObject go = mSoundArray[i].audioGO;
                if (go != null)
                {
                    AudioSource audioSource = go.GetComponent<AudioSource>();
                    if (audioSource != null)
                    {
                        audioSource.mute = !flag;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Linear scan that returns the first SFX whose asset_id matches.
    /// </summary>
    private SFX TryGetSFXByAssetID(ulong assetID)
    {
        if (assetID == 0)
        {
            return null;
        }

        foreach (KeyValuePair<string, SFX> kvp in mAssetIDDic)
        {
            if (kvp.Value.asset_id == assetID)
            {
                return kvp.Value;
            }
        }

        return null;
    }
    private void SetMusicValueBack()
    {
        AudioSource audioSource = mListenerGO.GetComponent<AudioSource>();
        if (audioSource != null)
        {
            audioSource.volume = 1;
        }
    }
    /// <summary>
    /// Lowers the music to 0.2 for the given time when the sound's SFX row has lower_back_music
    /// set. Each call schedules its own restore to volume 1.
    /// </summary>
    public void SetBackMusicLowerdown(ulong id, float time)
    {
        if (id == 0 || time <= 0)
        {
            return;
        }
        
        SFX info = TryGetSFXByAssetID(id);
        if (info != null && info.lower_back_music != 0)
        {
            AudioSource audioSource = mListenerGO.GetComponent<AudioSource>();
            if (audioSource != null)
            {
                audioSource.volume = 0.2f;
                Invoke("SetMusicValueBack", time);
            }
        }
    }
}
