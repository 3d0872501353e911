using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Queues dialog requests and shows them one at a time in the shared yes/no window. Request adds an
/// entry to the queue. Each Update takes the next request only when the window exists and is
/// closed, pauses the activity indicator and opens the dialog; the dialog callback resumes the
/// indicator before calling the requester's callback. The button texts choose the layout: an empty
/// yes text keeps the default single button, a yes text alone gives one relabelled button, and both
/// texts give a relabelled yes/no pair.
/// </summary>
public class AcErrorDialogStack : Singleton<AcErrorDialogStack>
{
    private Queue<AcErrorDialogStackRequest> m_requestQueue;
    private class AcErrorDialogStackRequest
    {
        public string Title;
        public string InfoText;
        public Action<bool> Callback;
        public string ButtonTextYes = string.Empty;
        public string ButtonTextNo = string.Empty;

        public AcErrorDialogStackRequest(string aTitle, string aInfoText, Action<bool> aCallback, string aButtonTextYes, string aButtonTextNo = "")
        {
            this.Title = aTitle;
            this.InfoText = aInfoText;
            this.Callback = aCallback;
            this.ButtonTextYes = aButtonTextYes;
            this.ButtonTextNo = aButtonTextNo;
        }
    };

    public void Clear()
    {
        if (!AcErrorDialogStack.IsValid) return;

        AcErrorDialogStack.Instance.m_requestQueue.Clear();
    }
    
    /// <summary>
    /// Returns false and queues nothing when no instance exists, so the caller can show the message
    /// some other way.
    /// </summary>
    public static bool Request(string aTitle, string aInfoText, Action<bool> aCallback, string aButtonTextYes, string aButtonTextNo = "")
    {
        if (!AcErrorDialogStack.IsValid) return false;

        LcLogger.Debug("AcErrorDialogStack.Request() " + string.Format("title:{0}, text:{1}, buttonTextYes:{2}", aTitle, aInfoText, aButtonTextYes ));
        AcErrorDialogStack.Instance.m_requestQueue.Enqueue(new AcErrorDialogStackRequest(aTitle, aInfoText, aCallback, aButtonTextYes, aButtonTextNo));
        return true;
    }

    protected override void Awake()
    {
        base.Awake();
        // Created in Awake, so requests only work after this singleton has awoken.
        this.m_requestQueue = new Queue<AcErrorDialogStackRequest>();
    }

    void Update ()
    {
        if (!AcYesNoWindow.IsValid) return;
        if (this.m_requestQueue.Count <= 0) return;
        
        // Waiting while the window is open keeps to one dialog at a time and shows queued requests
        // in order.
        if (AcYesNoWindow.Instance.IsOpen()) return;

        AcErrorDialogStackRequest request = this.m_requestQueue.Dequeue();
        LcLogger.Debug("AcErrorDialogStack.Update() Dequeue");

        // Paused here and resumed in each dialog callback, so every request that is shown is
        // paired with a Resume when it is answered.
        AcIndicatorBase<AcActivityIndicator>.Pause();

        if (string.IsNullOrEmpty(request.ButtonTextYes))
        {
            // With no yes-button text, the dialog keeps its own close button.
            AcYesNoWindow.instance.OpenYesOnly(request.Title, request.InfoText, (aIsYes) =>
            {
                AcIndicatorBase<AcActivityIndicator>.Resume();
                if (request.Callback != null) request.Callback(aIsYes);
            });
        }
        else if (string.IsNullOrEmpty(request.ButtonTextNo))
        {
            LcLogger.Debug("AcErrorDialogStack.Update() OpenYesOnly, Title:" + request.Title + ", InfoText: " + request.InfoText);
            AcYesNoWindow.instance.OpenYesOnly(request.Title, request.InfoText, (aIsYes) =>
            {
                AcIndicatorBase<AcActivityIndicator>.Resume();
                if (request.Callback != null) request.Callback(aIsYes);
            });
            // The labels are set after opening so that they replace the texts OpenYesOnly applied.
            AcYesNoWindow.Instance.SetButtonText(request.ButtonTextYes, string.Empty);
        }
        else
        {
            AcYesNoWindow.instance.OpenYesNo(request.Title, request.InfoText, (aIsYes) =>
            {
                AcIndicatorBase<AcActivityIndicator>.Resume();
                if (request.Callback != null) request.Callback(aIsYes);
            });
            AcYesNoWindow.Instance.SetButtonText(request.ButtonTextYes, request.ButtonTextNo);
        }
    }
}
