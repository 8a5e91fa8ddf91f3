/*
 * Runs one guide script, loaded from an XML text asset, advancing by one step per Update call. It
 * evaluates an optional Block condition, then creates actions from the Block's child elements in
 * order and drives each through start, update and completion before moving to the next Block. Init
 * must succeed before Update does anything. A Block marked BattleFailRunAgain listens for
 * SceneDestroyed; if the stored BattleSuccess flag is not true, it abandons the current action and
 * rewinds to the first top-level node. Update returns true while work remains and false once the
 * script is finished.
 */
using System;
using System.Xml;
using RALNONO;
using UnityEngine;

public class GuideBlock
{
    /// <summary>
    /// Cleared at the start of every Update and set by SaveGuideStatus through _currentBlock. It
    /// therefore only reports a save point reached since the last Update began.
    /// </summary>
    internal bool _cansave = false;


    public string BlockPos;
    public string BlocksName;
    bool WaitForLevelEnd = false;
    Antlr4.Runtime.Tree.IParseTree mCondition;
    XmlDocument mDocument;
    XmlNode mBlockRoot;
    XmlNode mCurrentNode;
    AC mCurrentAction;
    GuideData guideData = new GuideData();

    /// <summary>
    /// The block most recently updated; SaveGuideStatus.OnEnter writes to it.
    /// </summary>
    internal static GuideBlock _currentBlock = null;
    /// <summary>
    /// Non-null only while the current action is a GuideControl in the RUNNING state.
    /// </summary>
    public GuideControl control
    {
        get
        {
            GuideControl gc = mCurrentAction as GuideControl;
            if (null != gc && gc.status == AC.RunStatus.RUNNING)
            {
                return gc;
            }
            return null;
        }
    }

    void OnSceneDestroyed(ClientEvent e)
    {
        WaitForLevelEnd = false;
        // The handler unregisters itself. Since this runs inside EventManager.FireEvent, the
        // record is only blanked and the fire removes it.
        EventManager.UnRegisterEvent(EventID.SceneDestroyed, OnSceneDestroyed);
        bool success = false;
        AC.ConvertToBoolean(GuideData.Default.GetUserData("BattleSuccess"), ref success);
        if (!success)
        {
            if (null != mCurrentAction)
            {
                mCurrentAction.status = AC.RunStatus.DONE;
                mCurrentAction = null;
            }
            // With action and node cleared and mBlockRoot reset, the next Update searches for
            // Blocks again from the top of the document.
            mCurrentNode = null;
            // 战斗失败重新执行
            mBlockRoot = mDocument.FirstChild;
        }
    }

    public bool Init(string id)
    {
        // Cleared first so that a failed Init leaves Update returning false.
        mDocument = null;
        if (string.IsNullOrEmpty(id))
        {
            return false;
        }
        var asset = ResourcesLoader.Load<TextAsset>("text/guide/" + id);
        if (null == asset)
        {
            return false;
        }
        mDocument = new XmlDocument();
        try
        {
            mDocument.LoadXml(asset.text);
        }
        catch (Exception ex)
        {
            GTDebug.LogErrorFormat("load text/guide/{0} fail : {1}", id, ex.Message);
            return false;
        }
        // Actions receive this per-block GuideData, whose environment is the shared Default
        // instance.
        guideData.enviroment = GuideData.Default;
        mBlockRoot = mDocument.FirstChild;
        BlockPos = id;
        return true;
    }

    /// <summary>
    /// 执行这个区块
    /// </summary>
    /// <returns><c>true</c>此区块还没有执行结束，<c>false</c>区块的内容已经执行完毕</returns>
    public bool Update(bool canCheckCondition)
    {
        if (null == mDocument)
        {
            return false;
        }
        _cansave = false;
        guideData.EntironmentChanged = canCheckCondition;
        _currentBlock = this;
        // A pending condition costs one Update per check and holds back everything below until the
        // visitor returns a non-empty result.
        if (null != mCondition)
        {
            var result = ConditionsVisitor.Get(GuideData.Default).Visit(mCondition);
            if (!RALNONO.VisitResult.IsNullOrEmpty(result))
            {
                mCondition = null;
            }
            RALNONO.VisitResult.Release(result);
            return true;
        }
        if (null != mCurrentAction)
        {
            // Each call moves the action by one stage: READY starts it, FAIL or DONE drops it, and
            // any other status updates it with the frame's delta time.
            if (AC.RunStatus.READY == mCurrentAction.status)
            {
                mCurrentAction.start();
            }
            else if (mCurrentAction.status == AC.RunStatus.FAIL || mCurrentAction.status == AC.RunStatus.DONE)
            {
                mCurrentAction = null;
            }
            else
            {
                mCurrentAction.update(Time.deltaTime);
            }
            return true;
        }
        if (null != mCurrentNode)
        {
            // Skips children for which AC.Create yields no action, stopping at the first action or
            // at the end of the Block. If no action is found, the next Update moves to the next
            // Block.
            while (null == mCurrentAction)
            {
                if (null == mCurrentNode)
                    break;
                XmlElement xmlElement = mCurrentNode as XmlElement;
                mCurrentNode = mCurrentNode.NextSibling;
                mCurrentAction = AC.Create(xmlElement);
                if (null != mCurrentAction)
                {
                    mCurrentAction.data = guideData;
                }
            }
            return true;
        }
        if (null != mBlockRoot)
        {
            // Steps over top-level nodes not named Block. Running out of nodes here ends the
            // script with false.
            while (null != mBlockRoot && mBlockRoot.Name != "Block")
            {
                mBlockRoot = mBlockRoot.NextSibling;
            }
            if (null == mBlockRoot)
            {
                return false;
            }
            mCurrentNode = mBlockRoot.FirstChild;
            XmlElement root = mBlockRoot as XmlElement;
            // Advanced now, so once this Block's children are used up, the next Update looks for
            // the following Block.
            mBlockRoot = mBlockRoot.NextSibling;
            // 战斗失败后从头执行
            if (root.GetAttribute("BattleFailRunAgain").Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                WaitForLevelEnd = true;
                GuideData.Default.SetUserData("BattleSuccess", 0f);
                EventManager.RegisterEvent(EventID.SceneDestroyed, OnSceneDestroyed);
            }
            // 检测有没有执行条件
            string str = root.GetAttribute("condition");
            if (!string.IsNullOrEmpty(str))
            {
                var inputstream = new Antlr4.Runtime.AntlrInputStream(str);

                var lexer = new RALNONO.ConditionsLexer(inputstream);

                var tokenStream = new Antlr4.Runtime.CommonTokenStream(lexer);
                var parser = new RALNONO.ConditionsParser(tokenStream);
                // Parsed once here and evaluated on the following Updates against
                // GuideData.Default.
                mCondition = parser.expression();
            }
            return true;
        }
        // s失败就需要执行结束之后跳转到结束块
        if (WaitForLevelEnd)
        {
            bool success = false;
            if (AC.ConvertToBoolean(GuideData.Default.GetUserData("BattleSuccess"), ref success) && success)
            {
                WaitForLevelEnd = false;
                return false;
            }
            return true;
        }
        // Clearing the document makes later Updates return false at once; the SceneDestroyed
        // registration is also dropped.
        mDocument = null;
        EventManager.UnRegisterEvent(EventID.SceneDestroyed, OnSceneDestroyed);
        return false;
    }
}
