/*
 * Wraps the Facebook SDK for login, profile requests, sharing and invites. Awake starts
 * initialization if needed. Init completes asynchronously, so InitCallBack repeats the login check
 * and the profile requests once the SDK is ready. The login state always decides whether fbBtn1 is
 * shown: visible when logged out, hidden when logged in. Login first tracks an Adjust event, then
 * asks for the user_friends read permission.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Facebook.Unity;   // Need this ifrom FB
using com.adjust.sdk;

public class FacebookHelper : Singleton<FacebookHelper>
{
    //User Interface
    public GameObject fbBtn1;

    void Awake()
    {
        if (!FB.IsInitialized)
        {
            FB.Init(InitCallBack);
        }
        // This runs before an asynchronous Init has finished, so InitCallBack checks the state
        // again.
        CheckIfLogin();
    }

    void CheckIfLogin()
    {
        /// Check if user is logged in from Facebook
        if (FB.IsLoggedIn)
        {
            fbBtn1.SetActive(false);
        }
        else
        {
            fbBtn1.SetActive(true);
        }
    }

    // This function gets triggered after FB has been Initialized
    private void InitCallBack()
    {
        Debug.Log("FB has been initiased.");
        ShowUI();
        CheckIfLogin();
    }

    public void Login()
    {
        // The event is tracked on every call to Login, even when the user is already logged in and
        // no login starts.
        AdjustEvent ev = new AdjustEvent("ADJUST_EVENT_TOKEN");
        Adjust.trackEvent(ev);

        if (!FB.IsLoggedIn)
        {
            List<string> Permission = new List<string>() { "user_friends" };
            FB.LogInWithReadPermissions(Permission, LoginCallBack); //Read Permission from: user_friends
        }
    }

    // After User login, this function gets triggered
    private void LoginCallBack(ILoginResult result)
    {
        if (result.Error == null)
        {
            Debug.Log("FB has logged in.");
            ShowUI();
        }
        else
        {
            Debug.Log("Error during login: " + result.Error);
        }

        // The check runs after success and after failure alike, so the button always matches the
        // final login state.
        CheckIfLogin();
    }

    // This function is to update the profile
    private void ShowUI()
    {
        if (FB.IsLoggedIn) // if user is logged in
        {
            // Both Graph requests run only while logged in: a 100 by 100 picture and the
            // first_name field.
            FB.API("me/picture?width=100&height=100", HttpMethod.GET, PictureCallBack);    // Call for avatar
            FB.API("me?fields=first_name", HttpMethod.GET, NameCallBack);                  // Call for name
        }
    }

    // callback for access profile picture
    private void PictureCallBack(IGraphResult result)
    {
        Texture2D profilePic = result.Texture;      // Get the currently login user's profile picture
    }

    // callback for access profile name
    private void NameCallBack(IGraphResult result)
    {
        IDictionary<string, object> profile = result.ResultDictionary;              // Get the currently login user's info
    }

    // Logout from Facebook
    public void LogOut()
    {
        // After logout ShowUI makes no requests, since the user is no longer logged in, and
        // CheckIfLogin shows the button again.
        FB.LogOut();    // Log out from facebook (** This work only for login with Facebook is being used)
        ShowUI();
        CheckIfLogin();
    }

    public void Share(string word,string meaning)
    {
        // Shares a fixed link and image, with the word as the title and the meaning as the
        // description.
        FB.ShareLink(new System.Uri("https://www.facebook.com/ExampleGamesStudio"), word, meaning, new System.Uri("http://i.imgur.com/L22WoaM.png"));
    }

    public void Invite()
    {
        // Sends an app request with a fixed message and title, and with no preset recipients or
        // filters.
        FB.AppRequest("You should really try this game.", null, null, null, null, string.Empty, "Check this super game!", null);
    }
}
