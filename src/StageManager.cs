/*
 * Runs one stage scene. On a fresh stage entry it plays an intro effect and refills HP; on
 * re-entry it restores state without the intro. A saved flag, cleared whenever a stage is won,
 * decides which case applies. Update watches the state property: HP_ZERO, set by other code,
 * starts the clear sequence, and PLAY_STORY loads the scene_manager scene. The clear sequence
 * closes open panels, captures a screenshot for sharing, plays the defeat and reward animations,
 * pays the bonus and saves progress. When the app is paused, local notifications are scheduled.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public class StageManager : MonoBehaviour
{
public Text deadRewardText;
public GameObject charaPopEffectPrefab;
public GameObject displayNamePopEffectPrefab;
public GameObject moneyUiCanvas;
public GameObject moneyText;
public GameObject stageClearButtonBox;
public GameObject stageClearLineButton;
public GameObject stageClearTwitterButton;
public GameObject stageClearNextButton;
public GameObject stageClearVideoButton;
public GameObject tapCoverCanvas;
    public GameObject loopTextContainer;
    public Text loopText;

private HpManager hpManager;
private FeverManager feverManager;
private PopManager popManager;
private SpecialDialogManager specialDialogManager;
private LevelManager levelManager;
private LevelDesignManager levelDesignManager;
private DamageManager damageManager;
private ShopManager shopManager;
private ItemPanelManager itemPanelManager;
private ConfigPanelManager configPanelManager;

private string stageInitFlagSaveKey = "stageInitFlag";

public enum STATE
{
NONE,
START_EFFECT_WAITING,
NORMAL,
FEVER_START_WAITING,
HP_ZERO,
HP_ZERO_WAITING,
PLAY_STORY,
LOOP_EFFECT_WAITING,
}

/// <summary>
/// Only NORMAL allows taps on stage objects. START_EFFECT_WAITING and the HP_ZERO states block them
/// until initialisation or the clear sequence moves on.
/// </summary>
public STATE state { get; set; }


void Awake()
{
// Looked up once here, so Start and the coroutines can use these managers without searching the
// scene again.
hpManager = FindObjectOfType<HpManager>();
feverManager = FindObjectOfType<FeverManager>();
popManager = FindObjectOfType<PopManager>();
specialDialogManager = FindObjectOfType<SpecialDialogManager>();
levelManager = FindObjectOfType<LevelManager>();
levelDesignManager = FindObjectOfType<LevelDesignManager>();
damageManager = FindObjectOfType<DamageManager>();
shopManager = FindObjectOfType<ShopManager>();
itemPanelManager = FindObjectOfType<ItemPanelManager>();
            configPanelManager = FindObjectOfType<ConfigPanelManager>();
    }

void Start()
{

tapCoverCanvas.SetActive(false);
        loopTextContainer.SetActive(false);

var isSetHpMax = false;
// The flag is false on the first entry after a clear or a reset. In that case HP is set to max and
// the flag is saved as true, so a later reload of the same stage keeps its HP and skips the intro.
if (!GetStageInitFlag())
{
isSetHpMax = true ;
SetStageInitFlag(true);

// A negative stage number skips the intro effect but still runs the same initialisation.
if (levelManager.getCurrentLevelStage() >= 0)
{
StartCoroutine(PlayStageStartEffect(() => {
// This runs only after the intro finishes, so state stays START_EFFECT_WAITING, and taps stay
// blocked, for the length of the intro.
StageCommonInit(isSetHpMax);

specialDialogManager.CheckStageStartTiming();
    }));
            }
            else
            {
                StageCommonInit(isSetHpMax);
specialDialogManager.CheckStageStartTiming();
    }
            }
            else
            {
StageCommonInit(isSetHpMax);
specialDialogManager.CheckServerNotice();
        }
    }

    private void StageCommonInit(bool isSetHpMax) {
        hpManager.InitHpData(isSetHpMax);
        AudioManager.Instance.PlayBgm(GetMainBgmName());

        var loopCount = levelManager.getLoopCount();
        if (loopCount > 0)
        {
            // The loop is shown 1-based: a loop count of 1 displays "2". The first pass, count 0,
            // leaves the text hidden.
            loopText.text = StringManager.Instance.Get("SYSTEM_UI_LOOP_TEXT", (loopCount + 1).ToString());
            loopTextContainer.SetActive(true);
        }

// Set last, so taps become possible only after HP and music are ready.
state = STATE.NORMAL;
    }

void Update ()
{
switch(state)
{
    case STATE.HP_ZERO:
        // Switching to the waiting state at once keeps the clear coroutine from starting again
        // next frame, and comes first so a clear that runs to its end at once keeps its own state.
        state = STATE.HP_ZERO_WAITING;
StartCoroutine(PlayStageClearEffect());
        break;
    case STATE.PLAY_STORY:
// This runs when the Next button is pressed, or directly when a stage has no reward animation.
FindObjectOfType<AdManager>().HideBanner();
AudioManager.Instance.StopBgm();
Application.LoadLevel("scene_manager");
        break;
}
}

IEnumerator PlayStageClearEffect()
{
// Fever, dialogs, shop, item, and config panels are all forced closed, so nothing overlaps the
// defeat animation or the clear buttons.
feverManager.ForceFeverEnd();
specialDialogManager.ForceEndSpecialDialog();
shopManager.forceHideShop();
itemPanelManager.forceHide();
configPanelManager.forceHide();

AudioManager.Instance.StopBgm();
NendUnityPlugin.AD.NendAdInterstitial.Instance.Dismiss();

string shareImagePath = null;
// The capture arrives about 6 seconds later, so shareImagePath stays null until then. The Twitter
// handler reads the variable at click time and gets whatever value it holds by then.
TakeBossRectScreenShot((path) => {
shareImagePath = path;
    });

damageManager.HideChara();
var deadEffectObj = (GameObject) Instantiate(levelDesignManager.GetDeadAnimationPrefab());
var deadEffectAnimation = deadEffectObj.GetComponent<Animation>();
while (!deadEffectAnimation.IsAnimationEnd())
{
    yield return null;
}

var deadRewardEffectPrefab = levelDesignManager.GetDeadRewardAnimationPrefab();
// With no reward animation, the stage is saved as cleared and the game goes straight on, without
// the money bonus or the share buttons.
if (deadRewardEffectPrefab == null)
{
ExecStageClearSave();
state = STATE.PLAY_STORY;
    }
    else
{
var deadRewardEffectObj = (GameObject) Instantiate(deadRewardEffectPrefab);
var animation = deadRewardEffectObj.GetComponent<Animation>();
while (!animation.IsAnimationEnd())
{
    yield return null;
}

moneyUiCanvas.GetComponent<Canvas>().sortingLayerName = "money_ui";
moneyText.GetComponent<GameMoneyText>().SetDuration(1);

var addMoney = levelDesignManager.GetClearBonusMoney();
deadRewardText.gameObject.SetActive(true);
var textUpdater = deadRewardText.GetComponent<NumTextUpdater>();
textUpdater.UpdateNum(addMoney, 1);
GameMoney.Add(addMoney);
// Saved right after the bonus is paid. This advances the stage and clears the init flag before any
// button can leave the scene.
ExecStageClearSave();

var timer = 0.0f;
// Plays the coin sound every 0.05 s until the timer reaches 1.0, which is about 20 plays.
while (true)
{
var coinpitch = 1f;
AudioManager.Instance.PlaySe("se_coinget_1", coinpitch);
yield return new WaitForSeconds(0.05f);
timer += 0.05f;
if (timer >= 1.0f)
{
break;
}
}

stageClearButtonBox.SetActive(true);
var tweenScale = stageClearButtonBox.GetComponent<uTools.uTweenScale>();
tweenScale.Play(uTools.PlayDirection.Forward);

stageClearLineButton.GetComponent<Button>().onClick.AddListener(() => {
var msg = StringManager.Instance.Get("SYSTEM_SHARE_KILLED") + ShareTextManager.GetShareAfterText();
msg = levelDesignManager.ReplaceStageShareText(msg);
Share.Line(msg);
if(GoogleAnalytics.instance){
GoogleAnalytics.instance.SendScreenTitle("/Share/StageClear/line");
            }
        });
stageClearTwitterButton.GetComponent<Button>().onClick.AddListener(() => {
var msg = StringManager.Instance.Get("SYSTEM_SHARE_KILLED") + ShareTextManager.GetShareAfterText();
                msg = levelDesignManager.ReplaceStageShareText(msg);
Share.TwitterWithImage(msg, shareImagePath);
if(GoogleAnalytics.instance){
GoogleAnalytics.instance.SendScreenTitle("/Share/StageClear/twitter");
            }
        });
stageClearNextButton.GetComponent<Button>().onClick.AddListener(() => {
state = STATE.PLAY_STORY;
        });
stageClearVideoButton.GetComponent<Button>().onClick.AddListener(() => {
UnityAds.Show((isSuccessDone) => {
if (isSuccessDone)
{
// The video bonus is half the clear bonus. For example, 1000 adds 500, and the counter animates to
// 1500.
var videoAddMoney = addMoney * 5 / 10;
textUpdater.UpdateNum(addMoney + videoAddMoney, 1);
GameMoney.Add(videoAddMoney);
var title = StringManager.Instance.Get("DIALOG_TITLE_STAGE_CLEAR_VIDEO");
var body = StringManager.Instance.Get("DIALOG_BODY_STAGE_CLEAR_VIDEO");
Dialog.ShowNormalDialog(title, body);
AudioManager.Instance.PlaySe("money");
if(GoogleAnalytics.instance){
var path = "/videoAd/StageClear";
path += "/stage/" + FindObjectOfType<LevelManager>().getCurrentLevelStage();
path += "/loop/" + FindObjectOfType<LevelManager>().getLoopCount();
GoogleAnalytics.instance.SendScreenTitle(path);
                    }
                }
                // Hidden after the ad closes whether or not it succeeded, so the bonus can be
                // claimed at most once from this button.
                stageClearVideoButton.gameObject.SetActive(false);
});
        });

// Hidden at once when no ad is ready.
if (!UnityAds.IsReady()) {
stageClearVideoButton.gameObject.SetActive(false);
        }
    }
    }

void TakeBossRectScreenShot(Action<string> callback)
{
// Waits 6 seconds before capturing.
StartCoroutine(DelayCallback(6f, () => {
var cameraRect = FindObjectOfType<AspectCamera>().GetCameraRect();
var camWidth = Screen.width * cameraRect.width;
var camHeight = Screen.height * cameraRect.height;
// Multiplying by 640 and dividing by 640 gives the full camera width. The height is 348/1136 of
// the camera height: 1136 px gives 348, and 2272 px gives 696.
var width = 640 * (camWidth/640);
var height = 348 * (camHeight/1136);
// The y value is measured from the bottom, as screen capture rects are, from the camera view's
// bottom edge above any letterbox bar, so the strip sits at the top of the camera view.
Rect rect = new Rect(Screen.width * cameraRect.x, Screen.height * cameraRect.y + camHeight-height, width, height);

ScreenShot.Instance.TakeRect( rect, (imagePath) => {
Debug.Log("imagePath:" + imagePath);
callback(imagePath);
});
}));
}

/// <summary>
/// Shared helper that waits the given number of seconds, then runs the callback. Both the
/// screenshot and the delayed dialog use it.
/// </summary>
IEnumerator DelayCallback(float time, Action callback)
{
Debug.Log("startDelay");
yield return new WaitForSeconds(time);
Debug.Log("endDelay");
callback();
}

private bool GetStageInitFlag()
{
// A missing key reads as 0, so a new install counts as not started.
var flag = PlayerPrefs.GetInt(stageInitFlagSaveKey, 0);
return flag == 1;
}

private void SetStageInitFlag(bool flag)
{
PlayerPrefs.SetInt(stageInitFlagSaveKey, flag ? 1 : 0);
// Writes the flag out at once, so a restart of the app sees the current value.
PlayerPrefs.Save();
}

private void ExecStageClearSave()
{
// Advancing the stage and clearing the flag together make the next stage scene play its intro and
// refill HP. The analytics label uses the new stage number.
FindObjectOfType<LevelManager>().incrementCurrentLevelStage();
SetStageInitFlag(false);
if(GoogleAnalytics.instance){
var eventLabel = "/StageClear/" + FindObjectOfType<LevelManager>().getCurrentLevelStage();
eventLabel += "/loop" + FindObjectOfType<LevelManager>().getLoopCount();
GoogleAnalytics.instance.SendScreenTitle(eventLabel);
}
}

void OnApplicationPause(bool pauseStatus)
{
if (pauseStatus)
{
Notification.ResetAllLocalNotifications();
// Each notification gets the next id. For example, stage 5 with a fever notice uses ids 0–4 for
// the early tips, 5 for the fever notice and 6–19 for the daily tips.
var cnt = 0;
// Below stage 12, five tips are scheduled at 2 minutes, 1 hour, 3 hours, 6 hours and 12 hours.
if (levelManager.getCurrentLevelStage() < 12)
{
Notification.RegisterLocalNotification(
cnt++, 2 * 60, StringManager.Instance.Get("SYSTEM_NOTICE_TIPS01"));
Notification.RegisterLocalNotification(
cnt++, 1 * 3600, StringManager.Instance.Get("SYSTEM_NOTICE_TIPS02"));
Notification.RegisterLocalNotification(
cnt++, 3 * 3600, StringManager.Instance.Get("SYSTEM_NOTICE_TIPS03"));
Notification.RegisterLocalNotification(
cnt++, 6 * 3600, StringManager.Instance.Get("SYSTEM_NOTICE_TIPS04"));
Notification.RegisterLocalNotification(
cnt++, 12 * 3600, StringManager.Instance.Get("SYSTEM_NOTICE_TIPS11"));
}

var feverSec = feverManager.GetFeverNoticeSec();
// Skipped when the fever manager reports 0 or fewer seconds.
if (feverSec > 0)
{
Notification.RegisterLocalNotification(
cnt++, feverSec, StringManager.Instance.Get("SYSTEM_NOTICE_FEVER"));
}

string[] textArray = {
StringManager.Instance.Get("SYSTEM_NOTICE_TIPS01")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS02")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS03")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS04")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS05")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS06")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS07")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS08")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS09")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS10")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS11")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS12")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS13")
,StringManager.Instance.Get("SYSTEM_NOTICE_TIPS14")
};
// Swaps each position with a random position anywhere in the array, to shuffle the order of the
// daily tips.
for (var i = 0; i < textArray.Length; i++)
{
var item = textArray[i];
var randomIndex = UnityEngine.Random.Range(0, textArray.Length);
textArray[i] = textArray[randomIndex];
textArray[randomIndex] = item;
}
for (var i = 0; i < textArray.Length; i++)
{
var msg = textArray[i];
// The tips are spaced one day apart, so the 14 tips cover days 1 to 14.
double timing = (i + 1) * 24 * 60 * 60;
Notification.RegisterLocalNotification(
cnt++, timing, msg);
}
        }
else
{
// On resume, pending notifications are cleared and the pop and ad managers are told that the app
// has resumed.
popManager.SetResumed();
FindObjectOfType<AdManager>().OnResumed();
Notification.ResetAllLocalNotifications();
}
}

IEnumerator PlayStageStartEffect(Action callback)
{
state = STATE.START_EFFECT_WAITING;

levelDesignManager.HideCharaNameImage();
damageManager.HideCatObj();
// The HP gauge starts empty and, after one second, animates up while the character intro plays.
hpManager.SetHpGaugeMin();
yield return new WaitForSeconds(1);
hpManager.PlayHpGaugeMinMaxAnimaiton();

var charaPopEffect = ( GameObject ) Instantiate(charaPopEffectPrefab);
var displayNamePopEffect = ( GameObject ) Instantiate(displayNamePopEffectPrefab);
// The sprites are placed on child objects named "mainChara" and "displayName", so the effect
// prefabs must contain children with those names.
charaPopEffect.transform.FindChild("mainChara").GetComponent<SpriteRenderer>().sprite = levelDesignManager.GetCharaSprite();
displayNamePopEffect.transform.FindChild("displayName").GetComponent<SpriteRenderer>().sprite = levelDesignManager.GetCharaNameSprite();
var charaPopEffectAnimation = charaPopEffect.GetComponent<Animation>();
var displayNamePopEffectAnimation = displayNamePopEffect.GetComponent<Animation>();
var isDispNamePopEffect = false;
// With isDispNamePopEffect false, the name effect is turned off, and the wait below checks only
// the character animation.
if (!isDispNamePopEffect)
{
displayNamePopEffect.SetActive(false);
}
while (true)
{
if(charaPopEffectAnimation.IsAnimationEnd() && (!isDispNamePopEffect || displayNamePopEffectAnimation.IsAnimationEnd()))
{
break;
}
yield return null;
}
levelDesignManager.ShowCharaNameImage();
damageManager.ShowCatObj();
Destroy (charaPopEffect);
Destroy (displayNamePopEffect);
// The callback runs StageCommonInit, which is where state becomes NORMAL.
callback();
}

public string GetMainBgmName()
{
return levelDesignManager.GetStageBgmName();
}

public void DelayDispTitleDialog(string title, float delayTime = 1f, string seName = "")
{
StartCoroutine(DelayCallback(delayTime, () => {
// The default empty seName plays no sound.
if (seName != string.Empty)
{
AudioManager.Instance.PlaySe(seName);
}
Dialog.ShowTitleDialog(title);
}));
}

public bool IsCanTapStageObj()
{
// Taps are allowed only in NORMAL, with no shop, special dialog, item panel or config panel
// showing.
return state == STATE.NORMAL && !shopManager.isShopShowing && !specialDialogManager.isDialogShowing && !itemPanelManager.isShowing && !configPanelManager.isShowing;
}

public void SetTapCanvasState(bool state)
{
tapCoverCanvas.SetActive(state);
}
}
