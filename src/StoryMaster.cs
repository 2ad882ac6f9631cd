/*
 * Supplies the scripted dialogue for every story scene as string literals, one scene per integer
 * level. A single static method switches on the level, builds a new string array for that scene
 * and returns it. No field is kept between calls, so there is no shared state and no required call
 * order. Within each array, an entry is either a bracketed command tag on its own or a line of
 * dialogue that carries inline tags and newline characters. Levels -1 through 72 form an unbroken
 * run of cases, 9999 and 10000 are two further scenes, and every other level falls to a four-entry
 * error script.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Derives from MonoBehaviour but declares no fields and no instance members. Its only member is
/// static, so callers reach the scripts as StoryMaster.GetStoryData(level) without needing the
/// component attached to any object.
/// </summary>
public class StoryMaster : MonoBehaviour
{
   


    /// <summary>
    /// Maps a story level to the ordered script of that scene. Each entry is either a standalone
    /// tag such as [fadeIn] or [chara=storyChara001], or dialogue in which \n breaks lines and tags
    /// like [wait=0.5] or [se=dead] sit before, between or after the words. Tags take the form
    /// [name] or [name=value]. Values are chara and bgm keys, numbers for wait and voicePitch, true
    /// or false for voiceFlag, and label or panel names for label and choice.
    /// </summary>
    public static string[] GetStoryData(int storyLv)
    {
        // Left unassigned at declaration. The compiler accepts the final return only because every
        // case, including default, assigns it before its break. A new case added without an
        // assignment would fail to compile rather than return null.
        string[] dataStory;

        // Keys run without a gap from -1 to 72, then jump to 9999 and 10000. A C# switch matches
        // exact values only, so a level such as 73 or -2 lands in default rather than in the
        // nearest scene. Each case block ends in break, with no fallthrough between scenes.
        switch (storyLv)
        {

            //パート0
            case -1:

                // Thirteen entries. Like case 7, it opens with storyCharaIn, [fadeIn] and a
                // standalone [wait=2.0] and sets no bgm key, yet still closes with [bgmFadeOut]
                // before [fadeOut]. The chara key switches once, to storyChara001, after the first
                // three dialogue lines.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "……[wait=0.5]",
                    "我之所以存在於此\n是為什麼呢？[wait=0.5]",
                    "前任魔神\n明明就已經是最後一任了......[wait=0.5]",
                    "[chara=storyChara001]",
                    "對了，\n是你輸入\n讓我復活的密碼吧。[wait=0.5]",
                    "又可以這樣\n陪你說話\n真是開心啊。[wait=0.5]",
                    "不過說是復活嘛，\n我留下的「永恆」\n卻只剩一點點。[wait=0.5]",
                    "你可以陪我一起度過\n來日無多的生命嗎？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                    
                };
            break;
            
            //パート1
            case 0:
                // Twenty-three entries. Strings joined with + "\n" + are constants fused into one
                // element, so the entry right after [fadeIn] is a single element holding two
                // dialogue lines and two [wait=0.5] tags. The element count therefore follows the
                // commas, not the visual lines. The opening order of chara, bgm, fadeIn recurs in
                // most later cases, which add a standalone [wait=2.0] after it.
                dataStory = new string[]{
                    "[chara=storyChara001]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "真是的。[wait=0.5]" + "\n" +
                    "又是「那傢伙」\n送來的刺客嗎？[wait=0.5]",
                    "[chara=storyChara002]",
                    "這樣看似無關緊要\n在談論別人的事，\n但其實是在說你啦。[wait=0.5]",
                    "[chara=storyChara001]",
                    "儘管你本人沒有自覺，\n但其實是被「那傢伙」\n所洗腦，而下載這個\nAPP的哦。[wait=0.5]",
                    "[chara=storyChara004]",
                    "操控別人的行動也是\n「那傢伙」的能力呀。[wait=0.5]" + "\n" +
                    "算了，這話題沒啥意義。[wait=0.5]" + "\n" +
                    "切入主題吧。[wait=0.5]",
                    "「那傢伙」也就是你的目的\n就是驅除......沒錯，也就是殺掉我。[wait=0.5]",
                    "[chara=storyChara008]",
                    "就連槍砲或核子兵器\n都無法傷我的身軀\n一根寒毛，但我卻\n擁有唯一的弱點。[wait=0.5]" + "\n" +
                    "我對某種東西過敏哦。[wait=0.5]",
                    "[chara=storyChara007]",
                    "我一旦碰觸到在這個空間\n棲息的魔法生物「蛋蛋」\n破裂時所放出的「金蛋素」\n就會產生過敏反應\n而遭受打擊。[wait=0.5]",
                    "換句話說只要\n持續破壞「蛋蛋」，\n我就會在不知不覺中\n......死亡。[wait=0.5]" + "\n" +
                    "簡單吧？[wait=0.5]",
                    "[chara=storyChara001]",
                    "到這裡，你一定會產生一個疑問。[wait=0.5]" + "\n" +
                    "會什麼我身為敵人\n卻教導你殺我的方法。[wait=0.5]",
                    "[chara=storyChara005]",
                    "等到你有機會把我逼上絕路，\n再告訴你理由吧。[wait=0.5]" + "\n" +
                    "你到底有沒有辦法\n殺掉我呢？[wait=0.5]",
                    "我很期待哦。[wait=0.5]" + "\n" +
                    "呵呵呵......。[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート1.5
            case 1:
                // Twenty-three entries forming two segments inside one array. The first segment
                // ends with [bgmFadeOut], [chara=storyDeadEffect] and [wait=10]. The second
                // restarts with [bgm=story2], [chara=storyCharaIn] and [wait=4] without a new
                // [fadeIn], then closes with a second [bgmFadeOut] and [fadeOut]. The waits
                // between the two segments total 10 + 4 = 14.
                dataStory = new string[]{
                    "[chara=storyChara001]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "哎呀哎呀。[wait=0.5]" + "\n" +
                    "看來就算你在中途玩膩了\n想把遊戲關掉，\n也還是成功地把我逼到\n瀕臨死亡了呢。[wait=0.5]",
                    "[chara=storyChara005]",
                    "再幾秒後我的生命就將終結。[wait=0.5]" + "\n" +
                    "就讓我為達成目標的你\n獻上祝賀之詞吧。[wait=0.5]" + "\n" +
                    "恭喜你呀！[wait=0.5]",
                    "就在說這段話的同時\n我生命的大限似已來臨。[wait=0.5]" + "\n" +
                    "那我就先到天國等你囉。[wait=0.5]",
                    "[bgmFadeOut]",
                    "[chara=storyDeadEffect]",
                    "[wait=10]",
                    
                    "[bgm=story2]",
                    "[chara=storyCharaIn]",
                    "[wait=4]",
                    "呵呵呵......。[wait=0.5]" + "\n" +
                    "該不會以為就這樣結束了吧？[wait=0.5]",
                    "你現在殺掉的\n確確實實是我。[wait=0.5]" + "\n" +
                    "不過我卻存在著\n無數個同位體。[wait=0.5]",
                    "[chara=storyChara001]",
                    "嗯，簡單來說，\n我的存在\n並不只有一位。[wait=0.5]" + "\n" +
                    "所以想完全除掉我，\n就必須把所有的我都殺光。[wait=0.5]",
                    "[chara=storyChara004]",
                    "現在你的疑問\n一定又多了一項。[wait=0.5]" + "\n" +
                    "到底所有的我\n總共有幾位啊？[wait=0.5]",
                    "[chara=storyChara005]",
                    "呵呵呵......等你\n能好好把我殺掉\n再告訴你吧。[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート2
            case 2:
                // Seventeen entries. After [chara=storyChara006], a standalone [wait=1] precedes
                // the next text. Here the value has no decimal point, unlike the 0.5, 1.0 and 2.0
                // used elsewhere, so wait values appear both as integers and as decimals across
                // the method. The dialogue counts twelve selves in all, with two gone and ten
                // left.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "哦哦。[wait=0.5]" + "\n" +
                    "竟能打倒第2個我。[wait=0.5]" + "\n" +
                    "真不簡單。[wait=0.5]",
                    "[chara=storyChara004]",
                    "看來似乎第2個我\n有答應說要告訴你\n我總共有幾位吧。[wait=0.5]" + "\n" +
                    "就讓我代替他告訴你。[wait=0.5]",
                    "[chara=storyChara006]",
                    "[wait=1]",
                    "……12。[wait=0.5]",
                    "……總共就12位。[wait=0.5]" + "\n" +
                    "已經有兩位被你殺了，\n所以算起來再加上我\n還有10位哦。[wait=0.5]",
                    "在我剛被關進這裡時\n還有32兆位的我呢，\n現在竟淪落此慘況。[wait=0.5]" + "\n" +
                    "真悲哀。[wait=0.5]",
                    "[chara=storyChara005]",
                    "嗯...感傷的時刻\n就到此為止吧。[wait=0.5]",
                    "所以說呢，還有10位。[wait=0.5]" + "\n" +
                    "只要再殺10位就算\n「那傢伙」還有你贏了。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート2.5
            case 3:
                // Fifteen entries. After the opening, each chara tag is followed by a single
                // dialogue entry. Blank lines and the trailing comma inside the initializer add no
                // elements, because C# accepts a trailing comma in an array initializer; the final
                // [fadeOut] is element 14 counting from 0.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "連第3位都被殺了嗎？\n沒想到竟然\n會輪到我\n出場。[wait=0.5]",
                   
                    "[chara=storyChara001]",
                    "那麼，\n到目前為止都很順利的你，\n是不是曾經想過\n這個空間是什麼\n還有為何我會在這裡？[wait=0.5]",
                   
                    "[chara=storyChara004]",
                    "不過你既然是在被\n「那傢伙」操控的狀態下，\n或許完全不會\n浮現這樣的疑問吧。[wait=0.5]",

                    "[chara=storyChara006]",
                    "這世上所有的事物跟現象，\n都必定有其存在的理由。[wait=0.5]" + "\n" +
                    "對該理由失去好奇心者，\n也不配為人了。[wait=0.5]",
                    "[chara=storyChara005]",
                    "現在的你能明白這個道理嗎？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",


                };
                break;
            //パート3
            case 4:
                // Fifteen entries. The last dialogue entry joins "\n" + "\n", which puts two
                // newline characters in a row and so leaves an empty line between its two parts.
                // That entry carries only one [wait=0.5], at its very end.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "我過去或許\n太看輕你的能力。[wait=0.5]" + "\n" +
                    "如果是你的話說不定......\n不，沒什麼。[wait=0.5]" + "\n" +
                    "是我在自言自語。[wait=0.5]",

                    "[chara=storyChara001]",
                    "話說回來，\n你正在玩的這款遊戲，\n「你的目的就是殺死我。」\n的遊戲標題還蠻聳動的吧，\n但你知道為何是這個名稱嗎？[wait=0.5]",
                    "以前是完全不同的名稱哦。[wait=0.5]" + "\n" +
                    "但卻因為「那傢伙」的力量\n而將遊戲改為\n現在這個名稱。[wait=0.5]",
                    "[chara=storyChara006]",
                    "人們一旦看到這段文字，\n似乎就會被賦予\n想殺死我的神奇力量。[wait=0.5]" + "\n" +
                    "還真像「那傢伙」的伎倆。[wait=0.5]",
                    "[chara=storyChara001]",
                    "若至少能用上被「那傢伙」\n奪走力量的一成，\n要將這個遊戲數據\n連同地球一起摧毀\n簡直就不費吹灰之力。[wait=0.5]",
                    "我恨「那傢伙」......\n" +
                    "\n" +
                    "......我恨。[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート4
            case 5:
                // Fifteen entries. The first dialogue entry begins with [wait=1.0] before any
                // text, so a tag may lead a line as well as trail it. The closing dialogue entry
                // spans three parts joined by \n, with a single [wait=0.5] at the end rather than
                // one per part.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "[wait=1.0]……唐突提問" + "\n" +
                    "實在很抱歉\n你喜歡「永恆」\n這個詞嗎？[wait=0.5]",

                    "[chara=storyChara005]",
                    "無止盡的愛。[wait=0.5]" + "\n" +
                    "無止盡的財富。[wait=0.5]" + "\n" +
                    "無止盡的幸福。[wait=0.5]",
                    "[chara=storyChara001]",
                    "好事能永恆持續下去\n應該會覺得很棒。[wait=0.5]",

                    "[chara=storyChara004]",
                    "可是，「永恆」帶來的\n安心感\n會讓人墮落，\n無止盡的墮落產生絕望。[wait=0.5]",

                    "[chara=storyChara001]",
                    "所以「永恆」很無聊吧......" + "\n" +
                    "其實……" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート5
            case 6:
                // Sixteen entries. It opens with storyCharaNull and [bgm=story2] and goes straight
                // to dialogue after [fadeIn], with no standalone [wait=2.0]. The keys
                // storyCharaShinwa and storyCharaShinwa2 appear in this case alone. One entry
                // places [wait=0.5] in the middle of a line, just before its \n.
                dataStory = new string[]{
                    "[chara=storyCharaNull]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "來說說人類文明\n尚未誕生之前\n遠古時代的故事吧。[wait=0.5]" + "\n" +
                    "當時有兩位擁有\n非常強大力量的神。[wait=0.5]",
                    "[chara=storyCharaShinwa]",
                    "一位是創造神。[wait=0.5]" + "\n" +
                    "創造神擅長從無到有[wait=0.5]\n創造事物。[wait=0.5]",
                    "[chara=storyCharaShinwa2]",
                    "另一位是破壞神。[wait=0.5]" + "\n" +
                    "破壞神擅長從有到無\n破壞事物。[wait=0.5]",
                    "這兩個神的力量剛好相反\n但也配合地天衣無縫。[wait=0.5]",
                    "創造神多創造出來的，\n由破壞神消除，\n破壞神多消除掉的，\n由創造神補足。[wait=0.5]" + "\n" +
                    "這個恆定狀態在過去一直維持著。[wait=0.5]",
                    "[chara=storyChara005]",
                    "被認為能持續「永恆」的恆定狀態\n因為發生某件事\n而完全崩解。[wait=0.5]",
                    "[chara=storyChara001]",
                    "你想是發生什麼事呢？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 7:
                // Twelve entries, with no bgm entry before [fadeIn]. After [chara=storyChara012]
                // comes one element built from five concatenated parts. Only the fifth part
                // carries a [wait=0.5], so the four \n joins run without a wait tag between them.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "「永恆」很無聊耶......\n真的很無聊。[wait=0.5]",
                    "[chara=storyChara012]",
                    "無聊無聊無聊" + "\n" +
                    "無聊無聊無聊" + "\n" +
                    "無聊無聊無聊" + "\n" +
                    "無聊無聊無聊" + "\n" +
                    "無聊無聊無聊[wait=0.5]",
                    "[chara=storyChara001]",
                    "當破壞神浮現這念頭後\n就將「永恆」這個概念\n破壞殆盡。[wait=0.5]",
                    "因為不再有「永恆」，\n就變成大家都在有限時間內\n為達到自己的使命全力以赴\n的世界了。[wait=0.5]",
                    "真的很棒吧？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート6
            case 8:
                // Ten entries: the four-entry opening, four dialogue entries and the two-entry
                // close shared by most scenes. There is no chara tag after the opening
                // storyCharaIn, so all four dialogue entries follow that one key.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "而作為破壞「永恆」的懲罰\n就將我\n關在這個空間。[wait=0.5]" + "\n" +
                    "被身為創造神的「那傢伙」懲罰……。[wait=0.5]",
                    "哎呀哎呀，\n聽到這麼嚴肅的話題\n表情就像踩到狗狗大便時\n皺起眉頭的你\n可以理解這種情況嗎？[wait=0.5]",
                    "不知不覺中\n我已經被消滅得\n只剩3位了。[wait=0.5]",
                    "……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート6.5
            case 9:
                // Twelve entries. [chara=storyCharaSellect] is used in this case only, between the
                // first and second dialogue entries. The blank lines around the final two text
                // parts add no elements.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "嘿。[wait=0.5]" + "\n" +
                    "我有一個建議，\n可以就此\n停止殺我這件事嗎？[wait=0.5]",
                    "[chara=storyCharaSellect]",
                    "其實很想放出這樣的選項\n來確認你的意願，\n卻因為「那傢伙」的力量\n而被封印了。[wait=0.5]",
                    "[chara=storyChara001]",
                    "儘管無法確認你的意願，\n你也可以用態度表示。[wait=0.5]" + "\n" +
                    "現在馬上結束這款遊戲\n並且刪除它。[wait=0.5]" + "\n" +
                    "不要再啟動。[wait=0.5]",

                    "求求你。[wait=0.5]" + "\n" +
                    "拜託。。。[wait=0.5]",

                    "[bgmFadeOut]",
                    "[fadeOut]",

                };
                break;
            //パート6.75
            case 10:
                // Nine entries. It begins directly with [chara=storyChara012] and [fadeIn], with
                // neither a bgm tag nor the standalone [wait=2.0]. The five dialogue entries run
                // without a chara change.
                dataStory = new string[]{
                    "[chara=storyChara012]",
                    "[fadeIn]",
                    "……\n你還在這裡\n就表示你沒刪除\n這個APP吧。[wait=0.5]",
                    "在這世界上\n就憑個人好奇心誤闖\n而遭逢險境的領域\n比比皆是。[wait=0.5]",
                    "請注意，再跨一步\n就是那樣的領域了。[wait=0.5]" + "\n" +
                    "直覺那麼強的你應該清楚了吧？[wait=0.5]",
                    "這不是忠告而是警告囉。[wait=0.5]" + "\n" +
                    "現在馬上給我離開\n並刪掉這個APP。[wait=0.5]",
                    "……一定喔。。。[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 11:
                // Eleven entries with [bgm=story3]. Three dialogue entries lead with [wait=2.0].
                // The last of them joins four repeated lines with \n and ends in one [wait=0.5],
                // so its leading and trailing waits total 2.0 + 0.5 = 2.5 around a four-line
                // block.
                dataStory = new string[]{
                    "[chara=storyChara011]",
                    "[bgm=story3]",
                    "[fadeIn]",
                    "[wait=1.0]為什麼……[wait=0.5]",
                    "為什麼，\n沒刪掉APP！！！[wait=0.5]",
                    "[chara=storyChara010]",
                    "[wait=2.0]…死殺……[wait=0.5]",
                    "[wait=2.0]…死殺……" + "\n" +
                    "…死殺……" + "\n" +
                    "…死殺……[wait=0.5]",
                    "[wait=2.0]死殺死殺死殺死殺死殺死殺死" + "\n" +
                    "死殺死殺死殺死殺死殺死殺死" + "\n" +
                    "死殺死殺死殺死殺死殺死殺死" + "\n" +
                    "死殺死殺死殺死殺死殺死殺死[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            // This is the only scene with a [choice] tag. [choice=SelectPanelTest] is followed by
            // a [label=label1] block and then a [label=label2] block. The label1 block runs
            // through [chara=storyDeadEffect], [wait=10], [bgm=end], [chara=Ending], [wait=55] and
            // a bare [ending], which is 65 in wait values, and that [ending] stands just before
            // [label=label2]. The label2 block ends with [fadeOut] and [storyEnd], the only
            // [storyEnd] in the method.
            case 12:
                // Forty-five entries. The first element merges [wait=2.0] and
                // [chara=storyChara001] into one string, so several tags may share an entry. The
                // narration just before the choice is wrapped in [voiceFlag=false] and
                // [voiceFlag=true] inside a single entry, with storyCharaNull set before it. Late
                // in the label2 block, [bgmFadeOut] and [chara=storyCharaIn] again share one
                // element, followed by [wait=4].
                dataStory = new string[]{
                    "[wait=2.0][chara=storyChara001]",
                    "[bgm=story4]",
                    "[fadeIn]",
                    "[wait=2.0]呵呵呵……" + "\n" +
                    "我的命就到此\n完全終結了嗎。[wait=0.5]",
                    "剛才因為畏懼死亡\n而顯得驚慌失措\n沒想到破壞「永恆」的始作俑者\n竟會懼怕終結時的恐怖\n還真諷刺呢。[wait=0.5]",
                    "我可不會後悔喔。[wait=0.5]" + "\n" +
                    "讓「永恆」這個概念\n消失殆盡的這件事。[wait=0.5]",
                    "或許\n我是打從心底\n期待被你\n殺死。[wait=0.5]",
                    "儘管相處時間不長\n但可以和你像這樣聊天\n真的很開心。[wait=0.5]",
                    "就在說這段話的同時\n我生命維持的\n大限似已來臨。[wait=0.5]",
                    "[chara=storyChara005]",
                    "最後有一件事\n想懇求你。[wait=0.5]",
                    "實際上，我的體內還殘留著\n為數不多的「永恆」。[wait=0.5]" + "\n" +
                    "可以藉由你的手，\n將這個「永恆」排除掉嗎？[wait=0.5]",
                    "這樣才能\n讓我確實步上死亡。[wait=0.5]" + "\n" +
                    "反正注定一死，希望是你\n而不是「那傢伙」送我最後一程。[wait=0.5]",
                    "這是我最後的懇求，\n可以答應我嗎？[wait=0.5]",
                    "[bgmFadeOut]",
                    "[chara=storyCharaNull]",
                    "[voiceFlag=false]你具有\n將最後的魔神\n所剩無多的「永恆」\n排除的力量。[voiceFlag=true][wait=0.5]",
                    "[choice=SelectPanelTest]",
                    "[label=label1]",
                    "[chara=storyChara001]",
                    "謝謝你。[wait=0.5]" + "\n" +
                    "那我就先到那個世界等你囉。[wait=0.5]",
                    "儘管「永恆」絕對不會再有，\n但我相信，你一定可以透過\n在有限時間內全力求生存\n而找到比「永恆」\n更為珍貴的東西。[wait=0.5]",
                    "在還沒找到前別死啊。[wait=0.5]" + "\n" +
                    "可以嗎？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[chara=storyDeadEffect]",
                    "[wait=10]",
                    "[bgm=end]",
                    "[chara=Ending]",
                    "[wait=55]",
                    "[ending]",
                    "[label=label2]",
                    "[chara=storyChara001]",
                    "呵呵呵......\n看來似乎是\n托你的福\n讓我們魔人還能\n苟延殘喘。[wait=0.5]",
                    "原本是\n就在這裡迎向結局\n結束遊戲。[wait=0.5]" + "\n" +
                    "……的設定。[wait=0.5]",
                    "反正我本身\n還是會像往常一樣\n死去，\n就讓下一位魔人來陪你吧。[wait=0.5]",
                    "就在說這段話的同時\n我生命的大限似已來臨。[wait=0.5]" + "\n" +
                    "那麼剩下的魔人\n就拜託你囉。[wait=0.5]",
                    "[chara=storyDeadEffect]",
                    "[wait=10]",
                    "[bgmFadeOut][chara=storyCharaIn]",
                    "[wait=4]",
                    "嗨。[wait=0.5]" + "\n" +
                    "多虧你\n我們還可以稍微\n陪你玩玩。[wait=0.5]" + "\n" +
                    "很感謝你喔。[wait=0.5]",
                    "剩下的短暫時間，\n就讓我們一起同歡吧。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[fadeOut]",
                    "[storyEnd]",

                };
                break;
            //パート7
            case 13:
                // Thirteen entries built on the template that most scenes from here to 72 share.
                // The first four entries are storyCharaIn, a bgm key, [fadeIn] and [wait=2.0].
                // Dialogue entries with chara changes sit in the middle, and [bgmFadeOut] and
                // [fadeOut] are the last two. A new scene in the same shape needs those six fixed
                // entries around its own dialogue.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "察覺力超強的你\n或許已經警覺到了\n這個APP\n隱藏著無數的秘密。[wait=0.5]",

                    "[chara=storyChara001]",
                    "例如說，你有沒有發現\n我們的名字\n有哪裡怪怪的啊？[wait=0.5]",
                    "其他\n還有◯◯的◯◯◯，\n◯◯的◯◯◯◯被◯◯\n之類的。[wait=0.5]",
                    "哎呀呀……\n看來一旦碰觸秘密的核心\n就會被系統內藏的\n禁令處理規則\n把關鍵字給隱藏掉。[wait=0.5]",
                    "在被隱藏的秘密中，\n似乎有高階生命體\n才能辨識的東西\n其中也有許多你們三次元生命體\n可以辨識的東西。[wait=0.5]",
                    "你能夠探尋出\n隱藏在此的\n所有秘密嗎？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",

                };
                break;
            //パート7.10
            case 14:
                // Eleven entries: the six template entries around five in the middle. The middle
                // is one dialogue entry, a storyChara001 switch, and three dialogue entries after
                // it. Every case from 13 through 48 sets [bgm=story2].
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "嘿。[wait=0.5]" + "\n" +
                    "你愛吃的食物\n是什麼呢？[wait=0.5]",
                    "[chara=storyChara001]",
                    "我們魔人\n可以在體內製造能量\n所以不需要攝取食物。[wait=0.5]",
                    "但是我很喜歡\n人類吃的\n「蛋炒飯」哦。[wait=0.5]",
                    "好羨慕\n你們人類\n可以每天吃喔……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.15
            case 15:
                // Eleven entries, shaped like case 14. The last dialogue entry joins two parts
                // with \n and gives each part its own [wait=0.5].
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "你或許也注意到了，\n「那傢伙」的干涉能力\n似乎變弱了。[wait=0.5]",
                    "[chara=storyChara001]",
                    "該不會「那傢伙」\n誤以為我已經\n完全被你消滅了吧。[wait=0.5]",
                    "因為干涉被解除了\n雖說我的力量\n尚未恢復原本的水準\n卻感到無比神清氣爽。[wait=0.5]",
                    "謝謝你\n賜給我\n那麼好的環境。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.20
            case 16:
                // Nine entries: the template plus three in the middle. These are one dialogue
                // entry, [chara=storyChara001], and then a two-part dialogue entry.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "就算你的朋友\n背叛了你\n也絕對不能說你\n朋友的壞話哦。[wait=0.5]",
                    "[chara=storyChara001]",
                    "因為這會讓\n長期培養下來的友情\n化為烏有。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.25
            case 17:
                // Eleven entries. One dialogue entry ends with
                // [wait=1.0][se=dead][wait=1.0][se=dead], so sound tags sit inline between waits,
                // and the pair of waits adds 1.0 + 1.0 = 2.0 after the text. Case 30 repeats the
                // same tail.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "話說回來，\n聽說我的外觀\n非常類似在你們世界\n棲息的一種\n叫做貓的生命體。[wait=0.5]",
                    "[chara=storyChara001]",
                    "我本身\n是覺得\n沒那麼像啦。[wait=0.5]",
                    "喵這種叫聲，\n也根本就無法\n從我的口中\n發出來呀。[wait=1.0][se=dead][wait=1.0][se=dead]",
                    "……嗯，你看起來好像\n很有意見喔，\n有意見嗎？[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.30
            case 18:
                // Nine entries, with the same middle as case 16: dialogue, storyChara001, then a
                // two-part dialogue entry.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "人生道路中\n有非常類似的地方呢。[wait=0.5]",
                    "[chara=storyChara001]",
                    "最快的捷徑往往\n是最難走的一條路。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.35
            case 19:
                // Twelve entries: one dialogue entry before [chara=storyChara001] and four after
                // it. Each of those four is single-part with one trailing [wait=0.5].
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "呵呵呵......\n你或許也感受到了，\n這個空間裡\n似乎有你以外的\n生命體潛入。[wait=0.5]",
                    "[chara=storyChara001]",
                    "在「那傢伙」的干涉能力\n解除的這個空間裡\n理應只有我跟你\n的存在。[wait=0.5]",
                    "……話雖如此，\n入侵者的生命能量\n正在壓制著一股力量\n但似乎還碰不到\n我的一根寒毛。[wait=0.5]",
                    "嗯，可說是\n可以被忽略的等級吧。[wait=0.5]",
                    "現在或許會想說……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.40
            case 20:
                // Nine entries, with one dialogue entry on each side of [chara=storyChara001].
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "「我不想跟別人做同樣的事」\n但其實\n每個人都這樣說。[wait=0.5]",
                    "[chara=storyChara001]",
                    "不覺得很滑稽嗎？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.45
            case 21:
                // Thirteen entries: one dialogue entry, the storyChara001 switch, and then five
                // more dialogue entries with no further chara change.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "總算\n第二十位的我\n也被殺了嗎……[wait=0.5]",
                    "[chara=storyChara001]",
                    "話說回來，\n你猜我還有\n幾個人？[wait=0.5]",
                    "正確答案是……\n……很想這麼說\n不過呢，\n其實我也不太清楚。[wait=0.5]",
                    "殘餘的「永恆」\n到底還能有多少\n誰也不曉得。[wait=0.5]",
                    "算了\n你就別在意剩下的數量\n慢慢玩下去吧。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.50
            case 22:
                // Ten entries, with a middle pattern of dialogue, [chara=storyChara001], dialogue,
                // dialogue. Cases 23, 26 to 29, 31 to 33 and 38 to 40 use the same ten-entry
                // layout.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "你知道為何，\n人的嘴巴明明只有一個\n耳朵卻有兩個呢？[wait=0.5]",
                    "[chara=storyChara001]",
                    "這是因為，\n比起自己所說的話\n你需要聽兩倍\n別人所講的話。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.55
            case 23:
                // Ten entries in the layout of case 22. The last dialogue entry is the same
                // single-part string "呵呵呵......[wait=0.5]" that ends many scenes in this run.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "為什麼人類\n察覺不到\n自己的幸福呢。[wait=0.5]",
                    "[chara=storyChara001]",
                    "自己明明是幸福的\n卻察覺不到\n這才是最不幸的呢。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.60
            case 24:
                // Seventeen entries. The chara key goes from storyCharaIn to storyChara001, then
                // storyChara010, then back to storyChara001. Each switch is its own entry, placed
                // directly before the next dialogue entry.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "說說我\n被關在這裡之前\n的故事吧。[wait=0.5]",
                    "[chara=storyChara001]",
                    "我的工作\n原本是破壞事物。[wait=0.5]",
                    "破壞目標有很多種，\n有時破壞漂浮在\n宇宙中的行星，\n也曾經消滅過\n特定的生命種族。[wait=0.5]",
                    "[chara=storyChara010]",
                    "只是，破壞物理性的物體\n這種工作\n非常單調……[wait=0.5]",
                    "[chara=storyChara001]",
                    "於是我思考了一下。[wait=0.5]" + "\n" +
                    "不如就設計一種機制\n可以自動進行破壞這種事。[wait=0.5]",
                    "沒錯，你們也熟知的\n黑洞\n就是這樣藉我之力\n所產生的。[wait=0.5]",
                    "在這世界上\n可自動持續破壞行為的\n裝置有好幾個。[wait=0.5]",
                    "你所熟悉的事物當中\n或許也有好幾種\n是我製造出來的哦。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.65
            case 25:
                // Eight entries: the six fixed template entries around just two dialogue entries,
                // with no chara change at all. Case 65 is the only other numbered scene this
                // short.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "無法誘惑\n他人的人，\n是無法拯救\n別人的呢。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.70
            case 26:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "跟他人相比\n就算他人\n比自己優秀，\n也不是件可恥的事哦。[wait=0.5]",
                    "[chara=storyChara001]",
                    "不過，跟過去的自己相比\n現在的自己反而退步\n或許就該覺得羞愧了。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.75
            case 27:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "任何競賽\n並不是輸了\n就失去整個世界。[wait=0.5]",
                    "[chara=storyChara001]",
                    "而是放棄才會失去。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.80
            case 28:
                // Ten entries in the case 22 layout. The first dialogue entry joins two parts,
                // each with its own [wait=0.5], so that entry alone holds 1.0 in wait values.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "愈是軟弱的人\n愈沒有辦法原諒別人。[wait=0.5]" + "\n" +
                    "……沒錯，就像我這樣。[wait=0.5]",
                    "[chara=storyChara001]",
                    "原諒這件事\n其實代表著堅強。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.85
            case 29:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "在還沒做一件事之前\n就認為自己做不到\n沒有比這更不幸的了。[wait=0.5]",
                    "[chara=storyChara001]",
                    "就算面臨巨大的障礙\n總之只要努力試著突破\n就好。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.90
            case 30:
                // Twelve entries. The entry after [chara=storyChara010] ends with the same
                // [wait=1.0][se=dead][wait=1.0][se=dead] tail as case 17. storyChara001 then
                // follows for the last two dialogue entries.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "你\n有聽說過老鼠\n這種生物嗎？\n我也是最近才得知的。[wait=0.5]",
                    "[chara=storyChara010]",
                    "不曉得為什麼一看到這種生物\n就……，有一股類似\n爭鬥的力量從體內深處\n源源不斷而出。[wait=0.5]" + "\n" +
                    "到底是為什麼呢。[wait=1.0][se=dead][wait=1.0][se=dead]",
                    "[chara=storyChara001]",
                    "這世界上\n不可思議的事還真多啊……[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            //パート7.95
            case 31:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "渴望某種勝利\n而被制約的人生\n是不行的啊。[wait=0.5]",
                    "[chara=storyChara001]",
                    "要一直挑戰下去才行。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 32:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "就算你死去\n這世上也不會有什麼變化。[wait=0.5]" + "\n" +
                    "不過，你活著\n一定能改變什麼。[wait=0.5]",
                    "[chara=storyChara001]",
                    "你的生命\n不是你自己一個人的。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 33:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "努力的人\n不一定可以\n獲得回報。[wait=0.5]",
                    "[chara=storyChara001]",
                    "可是呢，\n成功的人\n沒有例外都是經過努力而來的。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 34:
                // Fourteen entries. Six dialogue entries follow the storyChara001 switch with no
                // further chara change, and the fourth of them joins two parts.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "你\n聽說過細胞凋亡\n這個詞嗎？[wait=0.5]",
                    "[chara=storyChara001]",
                    "你們生物的體內\n是透過細胞這種組織\n而形成的吧？[wait=0.5]",
                    "你們的細胞也會\n偶爾藉由細胞本身的力量\n進行自殺行為。[wait=0.5]",
                    "沒錯……\n這種自殺行為就是\n細胞凋亡。[wait=0.5]" + "\n" +
                    "也是我創造的一種機制。[wait=0.5]",
                    "聽到自殺\n或許會聯想到不好的事\n但也是靠細胞凋亡\n才能保持體內的均衡。[wait=0.5]",
                    "我們認為不好的事物\n其實是好的\n這道理比比皆是。[wait=0.5]",
                    "這話題對你而言\n是不是有點難理解？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 35:
                // Twelve entries: one dialogue entry, [chara=storyChara001], and then four
                // dialogue entries, all single-part.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "來說說你\n無意識中\n持續破壞的\n蛋蛋吧。[wait=0.5]",
                    "[chara=storyChara001]",
                    "蛋蛋是\n憑藉魔法力量\n而實體化的\n一種魔法生物。[wait=0.5]",
                    "因此，\n蛋蛋本身\n並不存在\n一般生物原本擁有的\n自我增生能力。[wait=0.5]",
                    "原本不應在這空間棲息的\n蛋蛋\n為何大量出現，\n你不覺得好奇嗎？[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 36:
                // Twelve entries, like case 35, except that the first dialogue entry joins two
                // parts.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "蛋蛋\n是怎麼產生的呢。[wait=0.5]" + "\n" +
                    "直覺超強的你\n已經知道了吧？[wait=0.5]",
                    "[chara=storyChara001]",
                    "沒錯，\n蛋蛋\n是藉由創造神之力\n所做出的生命體。[wait=0.5]",
                    "你還沒\n看過創造神長什麼樣子\n所以應該不曉得，\n蛋蛋水汪汪的大眼\n跟創造神很像。[wait=0.5]",
                    "嗯……\n我的眼睛\n有沾上什麼東西嗎？\n你這樣一直盯著我\n我會害羞耶。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 37:
                // Nine entries, with the same count and middle as case 20.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "治療愛情的方法\n只有付出更多的愛。[wait=0.5]",
                    "[chara=storyChara001]",
                    "你是不是戀愛了啊？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 38:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "你是不是擅長正式上場的人？[wait=0.5]",
                    "[chara=storyChara001]",
                    "那就把訓練當作正式上場\n把正式上場當作訓練\n這樣剛好。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 39:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "認為自己才是最正確的這種想法\n會在所有進步的過程中\n成為最難排除的障礙。[wait=0.5]",
                    "[chara=storyChara001]",
                    "沒有比這更愚蠢\n更沒有根據的想法了。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 40:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "你在迷惘時，\n是不是也應該習慣\n在自己心中找答案呢。[wait=0.5]",
                    "[chara=storyChara001]",
                    "絕不能被周圍的意見\n或言語左右你的判斷。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 41:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "……\n事情變得\n有點傷腦筋了。[wait=0.5]",
                    "[chara=storyChara001]",
                    "入侵到這個空間的\n生命體能量\n日益增強。[wait=0.5]",
                    "若持續下去，\n總有一天我……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 42:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "在這世界上\n存在著只有你才能步上的\n唯一的道路。[wait=0.5]",
                    "[chara=storyChara001]",
                    "絕不能去想\n這條路到底\n能走到哪裡。[wait=0.5]" + "\n" +
                    "認真走下去就是了。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 43:
                // Twelve entries. Two of the four dialogue entries after the chara switch join two
                // parts, with a [wait=0.5] on each part.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "在你們的世界中\n有一種稱為鯊魚的生命體\n似乎因為牠會吃人\n所以為人所畏懼呢。[wait=0.5]",
                    "[chara=storyChara001]",
                    "尖銳的牙齒\n再加上可怕的雙眼。[wait=0.5]" + "\n" +
                    "怎麼看來都像是\n會吃掉人類的樣子呢。[wait=0.5]",
                    "可是呢，其實\n比起被鯊魚殺死的人類數量\n被豬殺死的\n人類更多呢。[wait=0.5]" + "\n" +
                    "意外吧？[wait=0.5]",
                    "直覺的印象\n與事實乖離的現象\n在這世上比比皆是。[wait=0.5]",
                    "你是否平常\n就能看透\n事物的本質呢？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 44:
                // Eleven entries: one dialogue entry, the storyChara001 switch, and then three
                // single-part entries.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "我說過\n我做了許多\n能持續自動破壞\n的裝置吧？[wait=0.5]",
                    "[chara=storyChara001]",
                    "其實我\n做過你們\n所熟知的\n「某種破壞裝置」哦。[wait=0.5]",
                    "這種破壞裝置\n是我製造的裝置當中\n破壞性非常強的一種……[wait=0.5]",
                    "你猜那是什麼？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 45:
                // Fourteen entries with two chara switches. storyChara012 comes before four
                // dialogue entries, and storyChara001 comes before the last one. The third of
                // those four entries joins two parts.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "我所製造的\n強大破壞性裝置。[wait=0.5]" + "\n" +
                    "就是……[wait=0.5]",
                    "[chara=storyChara012]",
                    "你們「人類」。[wait=0.5]",
                    "憑藉著欲望\n而行動的你們，\n已經使非常多的\n生命體絕滅了。[wait=0.5]",
                    "不僅如此。[wait=0.5]" + "\n" +
                    "還經常因為發現某種新概念，\n就把既有概念\n破壞得\n體無完膚。[wait=0.5]",
                    "就連我都\n被破壞到\n瀕臨危險的境界。[wait=0.5]",
                    "[chara=storyChara001]",
                    "竟然被自己製造的裝置\n逼迫至此\n還真諷刺呢。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 46:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "障礙這種東西\n只有可能超越的人\n才會過來挑戰。[wait=0.5]",
                    "[chara=storyChara001]",
                    "所以說，\n當你碰到障礙時\n要想成是一種機會哦。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 47:
                // Twelve entries. After the storyChara001 switch, the first and second dialogue
                // entries each join two parts.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "突然想問你\n聽說過斷頭台\n這種東西嗎？[wait=0.5]",
                    "[chara=storyChara001]",
                    "這是能斬斷頭顱\n為死刑而生的道具。[wait=0.5]" + "\n" +
                    "這不禁讓人認為\n你們人類還真是残酷。[wait=0.5]",
                    "頭顱在被斷頭台斬斷後，\n似乎還保有一分鐘左右的意識哦。[wait=0.5]" + "\n" +
                    "那會是怎樣的心境呢。[wait=0.5]",
                    "話說回來，\n你在殺掉我的時候，\n有沒有想過我的意識\n在何時終結？[wait=0.5]",
                    "還有，\n我的心境是怎樣的？\n呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 48:
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "雖然是感到遙遠的存在\n但接近時卻感受不到的東西\n你猜那是什麼？[wait=0.5]",
                    "[chara=storyChara001]",
                    "如果你想都想不到，\n說不定「那東西」已經\n靠近你的身邊囉[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 49:
                // Fifteen entries with [bgm=story3], the first change from story2 since case 13.
                // There is no chara tag after the opening storyCharaIn, so all nine dialogue
                // entries follow that one key. Three of the nine join two parts.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story3]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "分別有一個\n對你而言的「好消息」\n跟「壞消息」。[wait=0.5]",
                    "先從「壞消息」開始吧。[wait=0.5]",
                    "那位入侵者\n正在往我們身邊靠近。[wait=0.5]" + "\n" +
                    "恐怕再過數十秒\n就會到達我們所在之處。[wait=0.5]",
                    "再這樣下去\n我們都會\n被入侵者所吞噬。[wait=0.5]",
                    
                    "……嗯？\n你問「好消息」是啥？[wait=0.5]",
                    "壞消息只有一個\n就是好消息啊。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "撇開玩笑話\n現在我的力量被封印住，\n能抵抗入侵者的\n只剩下你呢。[wait=0.5]",
                    "很湊巧地\n入侵者似乎\n也怕金蛋素。[wait=0.5]",
                    "……所以說\n就拜託除掉入侵者囉。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 50:
                // Twelve entries. The chara key switches to storyChara005 after the first dialogue
                // entry and keeps it to the close. The dialogue gives 49 as the count of selves
                // killed, one below this case key.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "呵呵呵......\n我相信你可以\n打倒入侵者。[wait=0.5]",
                    "[chara=storyChara005]",
                    "畢竟你已經\n殺死49個\n我了。[wait=0.5]" + "\n" +
                    "關於金蛋素的操控\n沒人比你更熟悉了吧。[wait=0.5]",
                    "話說，\n儘管有意想不到的人…過來擾亂\n你應該…還會\n繼續…殺…我吧。[wait=0.5]",
                    "呵…呵呵……[wait=0.5]",
                    "……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 51:
                // Fifteen entries passing through storyChara001, storyChara006 and storyChara005.
                // The dialogue names 72 as the last self, matching the highest key in the unbroken
                // run, and asks for 22 more: 72 − 51 + 1 = 22, counting the current one. The first
                // part of its fourth dialogue entry has no [wait] tag, only a \n.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "有件情報\n必須也讓你\n知道。[wait=0.5]",
                    "[chara=storyChara001]",
                    "在我體內的永恆\n還要多久才會消滅\n已經清楚了。[wait=0.5]",
                    "[chara=storyChara006]",
                    "……72人。[wait=0.5]" + "\n" +
                    "第72位的我\n會是持有\n最後的永恆的我。[wait=0.5]",
                    "[chara=storyChara005]",
                    "現在的我是第51位" + "\n" +
                    "只要再殺22個我\n就可以從這世上消滅掉\n所有的永恆。[wait=0.5]",
                    "到目前已經殺死\n50人的你\n22個人只是一瞬間的事了吧。[wait=0.5]",
                    "跟你訣別的時間\n愈來愈接近，儘管有些不捨，\n但請別在意\n殺死剩下的我哦。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 52:
                // Eleven entries with [bgm=story5]. Five dialogue entries run under storyCharaIn
                // with no chara change.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story5]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "嘿。[wait=0.5]",
                    "在我完全被殺死\n永恆消滅之後\n你和這個空間會變得怎樣\n你想過嗎？[wait=0.5]",
                    "如果是一般的三流小說\n一定是呈現這個空間被消除\n而你從被「那傢伙」洗腦的狀態下\n無事解放。[wait=0.5]" + "\n" +
                    "……這樣的結局吧。[wait=0.5]",
                    "你的故事是否\n就像三流小說般結束，\n或者是迎向誰都\n無法想像的結局。[wait=0.5]",
                    "我無法陪你一起看到那個結局\n非常可惜，但也無可奈何。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 53:
                // Fourteen entries: one dialogue entry, the storyChara001 switch, and then six
                // single-part dialogue entries.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "……\n有件事\n必須向你道歉。[wait=0.5]",
                    "[chara=storyChara001]",
                    "原本\n現在跟你說話的我\n應該是\n……第53位的我。[wait=0.5]",
                    "但困擾的是\n第53位的我\n失蹤了。[wait=0.5]",
                    "所以理應在下一位登場的\n第54位的我\n現在正在\n……跟你說話。[wait=0.5]",
                    "把你捲入這場\n紛紛擾擾\n非常抱歉。[wait=0.5]",
                    "話說回來\n第53位的我\n是為了什麼目的\n才失蹤的呢。[wait=0.5]",
                    "……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 54:
                // Twelve entries under [bgm=story]. Six dialogue entries follow storyCharaIn with
                // no chara change, and the third and sixth join two parts.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "你們人類\n在各種生命體當中\n算是非常柔弱的種族。[wait=0.5]",
                    "身體能力不高\n也沒有足以殺傷其他生物\n的力量。[wait=0.5]",
                    "然而，這樣弱小的人類\n卻有一種可以戰勝\n其他生命體的東西。[wait=0.5]" + "\n" +
                    "也就是「道具」。[wait=0.5]",
                    "你們會做出為了保護自己\n不受其他生命體威脅，\n還有為了捕食\n而具有殺傷能力的道具。[wait=0.5]",
                    "既然自己沒有殺傷之力\n就做出有殺傷之力的東西\n再使用它來殺戮。[wait=0.5]",
                    "這非常合理啊。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 55:
                // Twelve entries. The second dialogue entry puts [wait=1.0] mid-line just before a
                // \n, so a wait can split a single string as well as end it. storyChara001 takes
                // over for the last two dialogue entries.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "既然自己沒有殺傷之力\n那麼做出有殺傷之力的東西就好。[wait=0.5]",
                    "因這種想法而產生的東西就是\n沒錯……[wait=1.0]\n那就是金蛋素。[wait=0.5]",
                    "因為身為創造神的\n「那傢伙」無法從事像我\n一樣的破壞行為啊。[wait=0.5]" + "\n" +
                    "為了消滅礙眼的神\n而做出殺死神的物質。[wait=0.5]",
                    "[chara=storyChara001]",
                    "你終於知道\n為什麼可以用金蛋素\n殺死我了吧？[wait=0.5]",
                    "因為這樣利己的理由\n而誕生的蛋蛋\n真的很可憐呢。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 56:
                // Sixteen entries, opening on storyCharaCat instead of storyCharaIn. One element,
                // [chara=storyCharaCat2][wait=0.2], changes the key and waits within a single
                // entry. [se=dead] appears in four dialogue entries, each time placed before the
                // closing [wait=0.5].
                dataStory = new string[]{
                    "[chara=storyCharaCat]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "剩下的我\n愈來愈少了呢。[se=dead][wait=0.5]",
                    "想到再過不久\n就要跟你別離\n令人有些惆悵。[se=dead][wait=0.5]",
                    "……[wait=0.5]",
                    "……嘿。[wait=0.5]",
                    "為什麼\n不看我的臉\n而要看著貓呢？[wait=0.5]",
                    "[chara=storyCharaCat2][wait=0.2]",
                    "我在這裡哦。[se=dead][wait=0.5]",
                    "這隻小貓\n似乎跟神器一樣\n是從你的世界\n飄向這裡來的。[wait=0.5]",
                    "即便如此\n竟然跟我搞混\n而看著這隻貓\n你真的很沒禮貌耶。[se=dead][wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 57:
                // Ten entries. Four single-part dialogue entries run under storyCharaIn with no
                // chara change.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "……\n儘管不多\n但我的力量似乎\n正在慢慢回復。[wait=0.5]",

                    "這是為什麼呢……\n明明\n就被「那傢伙」封印住\n力量的啊……[wait=0.5]",
                    "且明明「那傢伙」的干涉\n愈來愈少\n且情況漸漸好轉\n卻令人忐忑不安。[wait=0.5]",
                    "希望\n這不是\n風雨前的寧靜……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 58:
                // Fifteen entries. The countdown element chains many tags in one string: three
                // [wait=1.5] after "3…", "2…" and "1…", then [wait=0.2], [bgmStop], [textReset],
                // storyCharaCrash, [wait=5.0], storyCharaIn again, [bgm=story2], [wait=2.0],
                // [skipTap] and [wait=0.5]. Its waits add up to 4.5 + 0.2 + 5.0 + 2.0 + 0.5 =
                // 12.2.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "你\n是不是不擅長\n被人威脅？[wait=0.5]",
                    "[chara=storyChara002]",
                    "也讓你稍微見識\n我的力量吧。[wait=0.5]",
                    "[chara=storyChara001]",
                    "我的特技就是破壞。[wait=0.5]" + "\n" +
                    "就來試試看讓你手上拿的\n行動電話的電源消滅吧。[wait=0.5]",

                    "3…[wait=1.5]\n2…[wait=1.5]\n1…[wait=1.5]\n0[wait=0.2][bgmStop][textReset][chara=storyCharaCrash][wait=5.0][chara=storyCharaIn][bgm=story2][wait=2.0][skipTap][wait=0.5]",
                    "……哈哈。[wait=0.5]" + "\n" +
                    "嚇了一跳吧？[wait=0.5]",
                    "[chara=storyChara001]",
                    "我已經把\n消滅的電源恢復恢復囉。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 59:
                // Fifteen entries with [bgm=story5]. The first dialogue entry stacks
                // [wait=0.5][wait=0.5] at its end, giving that part 1.0 where the earlier two
                // parts get 0.5 each. storyChara001 then carries seven dialogue entries.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story5]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "……[wait=0.5]" + "\n" +
                    "……[wait=0.5]" + "\n" +
                    "……[wait=0.5][wait=0.5]",
                    "[chara=storyChara001]",
                    "……啊，抱歉。[wait=0.5]" + "\n" +
                    "剛剛在思考一件事。[wait=0.5]",
                    "為什麼……[wait=0.5]",
                    "為什麼作為殺神物質的\n金蛋素\n對入侵者\n……有效。[wait=0.5]",
                    "你不覺得有些蹊蹺嗎？[wait=0.5]" + "\n" +
                    "偶然進入這個空間的\n生命體的弱點竟是金蛋素\n就算是偶然也未免太湊巧。[wait=0.5]",
                    "這世上沒那麼湊巧的事。[wait=0.5]" + "\n" +
                    "所有現象\n都必定有其存在的理由。[wait=0.5]",
                    "如果沒有獨漏我\n就好了……[wait=0.5]",
                    "……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 60:
                // Thirteen entries, opening on storyCharaMuzyaki01, with seven dialogue entries
                // and no chara change. The second dialogue entry joins three parts, each ending in
                // [wait=0.5].
                dataStory = new string[]{
                    "[chara=storyCharaMuzyaki01]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "現在在我頭上的\n這小傢伙。[wait=0.5]" + "\n" +
                    "知道是誰嗎？[wait=0.5]",
                    "正確答案是……[wait=0.5]" + "\n" +
                    "我的同位體。[wait=0.5]" + "\n" +
                    "……也就是我。[wait=0.5]",
                    "哎呦，\n剛剛那表情是在懷疑我嗎？\n算了\n畢竟外觀如此不同\n你會訝異也不是沒道理。[wait=0.5]",
                    "我原本是一位魔神。[wait=0.5]" + "\n" +
                    "因重複著\n如細胞分裂般的步驟\n使同位體的數量慢慢增加。[wait=0.5]",
                    "在分裂之際\n因基因突變而誕生出來的\n就是這小傢伙。[wait=0.5]" + "\n" +
                    "長得跟我不同\n很可愛吧？[wait=0.5]",
                    "這小傢伙\n叫做「無邪鬼」。[wait=0.5]" + "\n" +
                    "如同他的名字，\n是天真無邪又可愛的傢伙，\n所以你也好好疼愛他啊。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 61:
                // Eleven entries under storyCharaMuzyaki02, with five dialogue entries and no
                // chara change.
                dataStory = new string[]{
                    "[chara=storyCharaMuzyaki02]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "喂喂喂。[wait=0.5]" + "\n" +
                    "不能吵我們哦\n無邪鬼。[wait=0.5]",
                    "看來\n無邪鬼好像\n很喜歡你耶。[wait=0.5]",
                    "無邪鬼\n一旦開心\n就會模仿我\n帥氣的動作。[wait=0.5]",
                    "已經很久\n沒看過無邪鬼\n那麼開心的樣子。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 62:
                // Twelve entries that open on storyChara001 rather than storyCharaIn, under
                // [bgm=story5]. The dialogue's count of ten selves left matches the 72 − 62 = 10
                // keys still ahead.
                dataStory = new string[]{
                    "[chara=storyChara001]",
                    "[bgm=story5]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "……[wait=0.5]",
                    "有是有點怪……。[wait=0.5]",
                    "或許你也感覺到了，\n你先前為我除去的\n入侵者的氣息\n似乎還留在這個空間。[wait=0.5]",
                    "可是再怎麼\n遍尋這個空間內\n卻只能探測到\n剩下10位的「我」跟「你」\n還有「無邪鬼」的存在。[wait=0.5]",
                    "儘管無法確認其存在\n卻感覺到氣息\n這股矛盾……[wait=0.5]",
                    "說不定\n我嚴重遺漏了\n什麼東西。[wait=0.5]",
                    
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 63:
                // Nine entries, opening on storyCharaIn2 with no bgm tag. [bgmFadeOut] still
                // precedes [fadeOut]. Case 65 uses the same opening.
                dataStory = new string[]{
                    "[chara=storyCharaIn2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "……[wait=0.5]",
                    "……\n……[wait=0.5]",
                    "嘰……\n嘰嘰……\n……\n摳……帖……[wait=0.5]",
                    "……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 64:
                // Fourteen entries: one dialogue entry, the storyChara001 switch, and then six
                // dialogue entries, of which the first joins two parts.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "你這張臉\n簡直就像在超商\n遇到銀行強盜一樣的臉\n怎麼了嗎？[wait=0.5]",
                    "[chara=storyChara001]",
                    "……哦哦。[wait=0.5]" + "\n" +
                    "前一個我的樣子\n怪怪的嗎……[wait=0.5]",
                    "……\n該不會是你……\n看錯了吧？[wait=0.5]",
                    "一定是殺我殺得\n太累了\n才看到什麼幻覺吧。[wait=0.5]",
                    "一直持續這種\n不習慣的殺戮行為\n會累也不是沒道理的。[wait=0.5]",
                    "我看你就暫時\n刪掉這個APP\n回去普通的生活怎樣？[wait=0.5]",
                    "……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",

                };
                break;
            case 65:
                // Eight entries on storyCharaIn2, with no bgm tag and three dialogue entries. The
                // first and third entries are multi-part, and only their last part carries
                // [wait=0.5].
                dataStory = new string[]{
                    "[chara=storyCharaIn2]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "哈…摳…" + "\n" +
                    "…哭…" + "\n" +
                    "……[wait=0.5]",
                    "嘰……\n嘰嘰……\n哈…摳…[wait=0.5]",
                    "…哭…" + "\n" +
                    "……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 66:
                // Fifteen entries. One dialogue entry embeds [bgmFadeOut] before its final
                // [wait=0.5], so the fade is issued mid-scene from inside text. No new bgm follows
                // it, and the usual [bgmFadeOut] entry still comes before [fadeOut].
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story5]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "……" + "\n" +
                    "你看起來似乎\n想說什麼。[wait=0.5]",

                    "[chara=storyChara001]",
                    "被如此充滿疑惑的眼神注視著\n很痛苦呐。[wait=0.5]",
                    "……要隱瞞你\n一些事\n還真難受。[wait=0.5]" + "\n" +
                    "老實說吧。[bgmFadeOut][wait=0.5]",
                    "理應已經被你驅除的\n入侵者……[wait=0.5]" + "\n" +
                    "其實還活著。[wait=0.5]" + "\n" +
                    "沒錯……就在我的體內……[wait=0.5]",
                    "那時候\n被你逼上絕路的入侵者\n爆炸而飛散的身體碎片\n附著在我身上。[wait=0.5]",
                    "碎片入侵到我的體內\n悄悄地持續著\n侵蝕著我。[wait=0.5]" + "\n" +
                    "…就這回事。[wait=0.5]",
                    "症狀有個體差異\n雖然我還沒出現症狀\n但似乎也有像\n前一個我一樣\n思考被佔據的例子。[wait=0.5]",
                    "我們所有人都被佔據\n也只是時間的問題了。[wait=0.5]" + "\n" +
                    "……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 67:
                // Eleven entries under [bgm=story]: a two-part dialogue entry, the storyChara001
                // switch, and then three single-part entries.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "入侵者叫做「特洛伊」。[wait=0.5]" + "\n" +
                    "是一種寄生在他人體內\n將宿主洗腦並操控其心靈的\n寄生生命體。[wait=0.5]",
                    "[chara=storyChara001]",
                    "你聽到「洗腦」\n或許已經聯想到了吧\n特洛伊\n就是「那傢伙」創造出的\n生命體。[wait=0.5]",
                    "蛋蛋也罷\n「那傢伙」到底要把我\n逼迫到什麼程度\n才肯善罷甘休呢。[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 68:
                // Twelve entries, with six dialogue entries and no chara change. The dialogue's
                // count of four selves left matches 72 − 68 = 4 keys after this one, counted the
                // same way as in case 62.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story5]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "剩餘的我只剩下4位……[wait=0.5]",
                    "為何那傢伙要在\n就算放置不管也即將被你\n消滅殆盡的我身上\n投入特洛伊\n你知道嗎？[wait=0.5]",
                    "解除這個疑問的關鍵\n就在特洛伊的性質上。[wait=0.5]",
                    "你被「那傢伙」洗腦\n跟特洛伊的洗腦\n其實是一樣的。[wait=0.5]",
                    "只不過\n特洛伊有一項特別優異的能力。[wait=0.5]" + "\n" +
                    "那就是「擴散能力」。[wait=0.5]" + "\n" +
                    "在宿主體內發育長大的特洛伊\n最後會引發大爆炸。[wait=0.5]",
                    "特洛伊的碎片在爆炸後\n飛散開來\n會發生怎樣的慘案呢\n你也能想像得到吧？" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 69:
                // Twelve entries under [bgm=story5], with six dialogue entries and no chara
                // change.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story5]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "「那傢伙」的目標\n是擴大洗腦者的人數。[wait=0.5]",
                    "特洛伊在我體內爆炸開後\n影響也會遍及你們的世界。[wait=0.5]",
                    "你當然會被特洛伊感染，\n然後再經由你讓全世界的人類\n也被特洛伊感染吧。[wait=0.5]",
                    "咳……\n再講這些…嘰…話的\n途中…嘰…\n特洛伊也開始…\n侵蝕…我…嘰嘰……[wait=0.5]",
                    "在特洛伊…嘰…\n長大…嘰…成熟前…\n快殺了…我們…嘰…[wait=0.5]",
                    "拜託……嘰…[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 70:
                // Fifteen entries with [bgm=story6], which cases 71 and 72 also use. The last
                // dialogue entry gives two selves left, matching keys 71 and 72.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=story6]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "我一直在思考一件事。[wait=0.5]",
                    "你把我們全員殺死後\n會有什麼在等待著你。[wait=0.5]" + "\n" +
                    "……這件事。[wait=0.5]",
                    "若是\n我跟你是敵對的\n那麼殺我\n能為你帶來美好結局的話\n這倒是好事。[wait=0.5]",
                    "可是，實際上並非如此。[wait=0.5]" + "\n" +
                    "你是受我的委託\n在無可奈何下殺死我的。[wait=0.5]" + "\n" +
                    "若全部的我都死了\n你所剩下的應該只有虛無。[wait=0.5]",
                    "所以說，\n當我自覺到\n被特洛伊感染時，\n其實稍微鬆了口氣。[wait=0.5]",
                    "你可以因為我被特洛伊感染\n而有殺死我的\n正當而充分的理由。[wait=0.5]",
                    "你的目標\n不是「殺死我」了\n而變成\n「殺我來拯救世界」。[wait=0.5]",
                    "這樣就能心無旁騖\n殺死我\n然後迎向美好結局了吧？[wait=0.5]",
                    "迎向美好結局為止還有2人哦。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 71:
                // Fourteen entries, opening on storyChara001. The fourth dialogue entry starts
                // with an inline [bgmFadeOut]. The next element packs [chara=storyChara013],
                // [wait=5.0] and [bgm=story3] into one string, so the music key changes there
                // without a standalone bgm entry.
                dataStory = new string[]{
                    "[chara=storyChara001]",
                    "[bgm=story6]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "終於……[wait=1.5]\n來臨了呢。[wait=1.5]\n這個時刻。[wait=0.5]",
                    "被你殺死這件事\n有開心\n也有落寞。[wait=0.5]" + "\n" +
                    "身為魔神的我\n竟然被如此的情感淹沒…[wait=1.0]呢。[wait=0.5]",
                    "哎呀。[wait=1.5]\n現在不該沈浸於感傷。[wait=0.5]" + "\n" +
                    "就讓我來盡我所剩的\n最後的義務吧。[wait=0.5]",
                    "[bgmFadeOut]請等等……[wait=0.5]",
                    "[chara=storyChara013][wait=5.0][bgm=story3]",
                    "我使用…最後的力量\n將…特洛伊\n拉出……體外……了。[wait=0.5]" + "\n" +
                    "如此…就能確實…殺死特洛伊。[wait=0.5]",
                    "請趁……現在\n我…還能壓制…特洛伊的時候\n將我…跟特洛伊\n一起…殺…死……！[wait=0.5]",
                    "拜…託…你…了…\n呵…呵呵……[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut]",
                };
                break;
            case 72:
                // Twenty-two entries in two segments. The first segment ends with [bgmFadeOut],
                // storyDeadEffect and [wait=13]. The second opens on storyCharaMuzyaki11, with
                // [wait=3.0][voicePitch=2.0] in one element and no bgm of its own. The final
                // element "[fadeOut][ending2]" joins the fade and [ending2], the same closing tag
                // the default script uses.
                dataStory = new string[]{
                    "[wait=2.0][chara=storyChara001]",
                    "[bgm=story6]",
                    "[fadeIn]",
                    "成功將\n特洛伊\n消滅了呢。[wait=0.5]" + "\n" +
                    "恭喜你呀！[wait=0.5]",
                    "接著……[wait=1.5]" + "\n" +
                    "原本在我體內的永恆也[wait=1.5]" + "\n" +
                    "在現在迎向終點。[wait=0.5]",
                    "這次是最後的告別了。[wait=0.5]" + "\n" +
                    "我先到那個世界等你囉。[wait=0.5]",
                    "儘管「永恆」絕對不會再有，\n但我相信，你一定可以透過\n在有限時間內全力求生存\n而找到比「永恆」\n更為珍貴的東西。[wait=0.5]",
                    "在還沒找到前別死啊。[wait=1.5]" + "\n" +
                    "可以答應我嗎？[wait=1.5][wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "[bgmFadeOut]",
                    "[chara=storyDeadEffect]",
                    "[wait=13]",
                    "[chara=storyCharaMuzyaki11]",
                    "[wait=3.0][voicePitch=2.0]",
                    "喂喂。[wait=0.5]",
                    "有事想拜託你。[wait=0.5]",
                    "請你把時間倒回\n第一次見到魔神的時候\n作為回禮可以讓你\n跟我一起收集神器，怎樣？[wait=0.5]",
                    "可是就算重返過去\n也只是回到已被確定的過去\n魔神消逝的結果也不會改變。[wait=0.5]" + "\n" +
                    "或許又會讓你\n沈浸在難過的回憶裡。[wait=0.5]",
                    "不過……\n要是你有所覺悟的話\n就試著按下\n我旁邊的按鈕吧。[wait=0.5]", 
                    "呵呵。[wait=0.5]",
                    "[bgmFadeOut]",
                    "[fadeOut][ending2]",
                };
                break;
            case 9999:
                // Eighteen entries, reached only when exactly 9999 is passed. It shares
                // storyCharaMuzyaki11 and [voicePitch=2.0] with the second segment of case 72,
                // here with [voicePitch=2.0] combined with [wait=2.0] in the fourth element. It
                // sets [bgm=story7] and closes with plain [bgmFadeOut] and [fadeOut] and no ending
                // tag.
                dataStory = new string[]{
                    "[chara=storyCharaMuzyaki11]",
                    "[bgm=story7]",
                    "[fadeIn]",
                    "[wait=2.0][voicePitch=2.0]",
                    "謝謝你幫我\n收集神器！[wait=1.5]" + "\n" +
                    "多虧你，我的力量已經恢復\n能夠打開那扇門了。[wait=0.5]",
                    "你問那扇門是什麼啊？[wait=1.5]" + "\n" +
                    "那是跟已經確定的過去不同，\n回到不同次元的過去的裝置哦。[wait=0.5]",
                    "你現在通過那扇門\n所到達的時空是\n特洛伊剛出生的時候。[wait=0.5]" + "\n" +
                    "沒錯，就是特洛伊感染\n魔神之前的時代哦。[wait=0.5]",
                    "你若在這裡打倒特洛伊，\n就可以創造\n魔神不被特洛伊感染\n的未來。[wait=0.5]",
                    "為何身為魔神同位體的我\n可以做到這種事\n你或許會抱持著疑問\n但總有一天\n你會知道原因的。[wait=0.5]",
                    "那麼，[wait=1.5]\n開場白就到此結束\n我這就儘快\n將你傳送到感染魔神之前的\n特洛伊那裏。[wait=0.5]",
                    "你今後面臨的特洛伊\n將會強得可怕。[wait=0.5]",
                    "就連已經是專家的你\n要殺特洛伊\n恐怕也得耗費\n好幾天…不，好幾年…[wait=1.5]\n說不定得耗費好幾億年的時間。[wait=0.5]",
                    "若你在中途判斷\n實在無法打倒特洛伊\n那就刪除APP吧。[wait=0.5]",
                    "這樣也能\n在打倒特洛伊之前\n阻止它對人類的感染。[wait=0.5]",
                    "不過……\n如果是你一定\n可以打倒特洛伊。[wait=0.5]",
                    "那麼\n魔神就\n拜託你囉！[wait=0.5]",

                    "[bgmFadeOut]",
                    "[fadeOut]",



                };
                break;
            case 10000:
                // Twenty-five entries under [bgm=shop]. One dialogue entry switches chara
                // mid-string, with [chara=storyChara009] at the start of its second part. The
                // final element runs [bgmFadeOut], [textReset], [bgm=lastbattle], [chara=Ending2],
                // [bgmFadeOut], [bgm=end] and [ending3] in one string. Its waits total 1.5 + 1.5 +
                // 3.0 + 47 + 13 + 10 = 76, and there is no separate [fadeOut] entry after it.
                dataStory = new string[]{
                    "[chara=storyCharaIn]",
                    "[bgm=shop]",
                    "[fadeIn]",
                    "[wait=2.0]",
                    "……[wait=0.5]",
                    "呵呵呵......[wait=0.5]",
                    "哈哈哈哈！！！[wait=0.5]",
                    "[chara=storyChara006]",
                    "完全……[wait=1.5]\n完全照著\n我的劇本走啊！[wait=0.5]",
                    "[chara=storyChara002]",
                    "首先，被我移入感情的你\n被無邪鬼教唆\n去收集神器。[wait=1.5]" + "\n" +
                    "[chara=storyChara009]然後，\n無邪鬼的力量復活。[wait=0.5]",
                    "只要完全體的無邪鬼\n將逐漸消逝的「永恆」\n修復回來\n我就會恢復我原本的力量。[wait=1.5]" + "\n" +
                    "……這就是我的計畫。[wait=0.5]",
                    "呵呵呵......\n真多虧你是一個那麼容易\n被操控的人類啊。[wait=0.5]",
                    "嗯？[wait=1.5]\n你問破壞永恆的\n不是我嗎？[wait=0.5]",
                    "[chara=storyChara005]",
                    "那全是騙你的。[wait=1.5]\n原本想破壞永恆的\n是「那傢伙」。[wait=0.5]" + "\n" +
                    "我因為獨佔永恆的罪名\n而被關在這裡。[wait=0.5]",
                    "[chara=storyChara006]",
                    "話說\n理應在過去就被破壞的永恆\n為何還殘留在我體內\n這種充滿矛盾的言詞\n你完全沒注意到嗎？[wait=0.5]",
                    "就憑個人感情\n就對我的所言所語深信不疑\n你還真是個老實人。[wait=0.5]" + "\n" +
                    "呵呵呵......[wait=0.5]",
                    "[chara=storyChara001]",
                    "接下來。[wait=0.5]",
                    "我的力量也恢復了\n現在就去報復那位\n將我關在這裡的「那傢伙」吧。[wait=0.5]",
                    "哎呀哎呀。[wait=0.5]" + "\n" +
                    "還呆站在這裡幹嘛？[wait=0.5]",
                    "[chara=storyChara010]",
                    "你也要去啊。" +
                    "[bgmFadeOut][wait=1.5]\n跟我一起到「那傢伙」的身邊。[wait=1.5]" + "\n" +
                    "呵呵呵……[wait=3.0][textReset][bgm=lastbattle][chara=Ending2][wait=47][bgmFadeOut][wait=13][bgm=end][wait=10][ending3]"

                };
                break;
            default:
                //このStoryLvのデータが設定されていない時はエラー
                string str = "storyLv:" + storyLv + "のデータが設定されていません。";
                // For any level without a case, the script is four entries: [fadeIn], the message
                // string, [fadeOut] and [ending2]. The level is inserted in decimal form, so
                // storyLv 73 gives a message starting "storyLv:73" and -5 gives "storyLv:-5".
                dataStory = new string[]{
                    "[fadeIn]",
                    str,
                    "[fadeOut]",
                    "[ending2]",
                };
                break;
        }

        // Returns the array built by the matched case. Each call creates a new array, so a caller
        // that edits the returned entries leaves later calls unaffected.
        return dataStory;

    }

}
