/*
 * Builds one small level and plays it from commands on standard input. Main resets the engine and
 * makes each object through Obj or Zone, which place it on the x axis and add it to the level
 * list. It then sets the scripts' fields, runs one frame and prints a start line. Each later line
 * is split into words and passed to Play, which turns it into input and frames or a direct call; a
 * line Play cannot read prints the usage text instead of a status line. Print reports the player's
 * x, the game state, timeScale, the dialog line, the slots and the level objects whose activeSelf
 * changed during the command.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the host's part that Unity and a scene file would do: builds one small level from the
/// scripts, wired as a scene wires them, then plays it from commands read one a line.
/// </summary>
public static class Program
{
    const string Usage = "usage: tap X Y | select N | press KEY | resume | wait S";
    const float Frame = 1f / 60;
    /// <summary>
    /// Every object that Obj makes, in creation order. Main snapshots these before each command, so
    /// objects made any other way never appear in Print's switched list.
    /// </summary>
    static readonly List<GameObject> level = new List<GameObject>();

    static GameObject Obj(string name, float x, string tag = "Untagged")
    {
        GameObject obj = new GameObject(name) { tag = tag };
        obj.transform.position = new Vector3(x, 0, 0);
        level.Add(obj);
        return obj;
    }

    static GameObject Zone(string name, float x, string tag, bool trigger = true)
    {
        GameObject zone = Obj(name, x, tag);
        zone.AddComponent<BoxCollider2D>().isTrigger = trigger;
        return zone;
    }

    public static void Main()
    {
        Engine.Reset("Level");
        // The camera stays at the origin, and ScreenToWorldPoint adds the camera's position, so
        // tap 5 0 lands on world point (5, 0), the centre of the Crate zone.
        Obj("Main Camera", 0, "MainCamera").AddComponent<Camera>();

        GameManager manager = Obj("GameManager", 0).AddComponent<GameManager>();
        manager.PouseMenu = Obj("PauseMenu", 0);

        GetDialog dialog = Obj("Dialog", 0).AddComponent<GetDialog>();
        dialog.DialogBar = Obj("DialogBar", 0);
        dialog.DialogBar.SetActive(false);
        dialog.TxtBox = dialog.DialogBar.AddComponent<Text>();

        GetKey inventory = Obj("Inventory", 0).AddComponent<GetKey>();
        inventory.key = new GameObject[] { Obj("Slot0", 0), Obj("Slot1", 0) };
        inventory.ImgEnabled = new GameObject[] { Obj("Highlight0", 0), Obj("Highlight1", 0) };
        inventory.KeyEnabled = new bool[2];
        for (int i = 0; i < 2; i++)
        {
            inventory.key[i].SetActive(false);
            inventory.ImgEnabled[i].SetActive(false);
        }

        SendDialog crate = Zone("Crate", 5, "Item").AddComponent<SendDialog>();
        crate.MyDialogs = new string[] { "A crate, nailed shut.", "Something inside it scratches back." };
        Zone("Key", 8, "Key").AddComponent<SendKey>().Number = 0;
        UseItem1 door = Zone("Door", 11, "UseItem1").AddComponent<UseItem1>();
        door.Number = 0;
        door.CuttingPrche = Obj("OpenDoor", 11);
        door.CuttingPrche.SetActive(false);
        Zone("Wall", 14, "Wall", false);

        // The player comes last, so a tap on a thing it stands on finds the thing first.
        GameObject body = Zone("Player", 0, "Player", false);
        // The player's collider is solid like the Wall's. If their boxes come to overlap in a
        // frame, the engine puts both back where they stood at that frame's start.
        Animator animator = body.AddComponent<Animator>();
        player walker = body.AddComponent<player>();
        walker._PlayerAnim = animator;
        walker.DownTouch = -0.5f;
        walker.UpTouch = 0.5f;

        Engine.RunFrame(Frame);
        Print("start", walker, manager, dialog, inventory, new Dictionary<GameObject, bool>());

        string line;
        while ((line = System.Console.ReadLine()) != null)
        {
            string[] words = line.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                continue;
            // The snapshot is taken before Play, so Print lists only what this command switched;
            // an object turned off and on again within one command shows no change.
            Dictionary<GameObject, bool> before = new Dictionary<GameObject, bool>();
            foreach (GameObject obj in level)
                before[obj] = obj.activeSelf;
            if (!Play(words, manager, inventory, animator))
            {
                System.Console.WriteLine(Usage);
                continue;
            }
            Print(line.Trim(), walker, manager, dialog, inventory, before);
        }
    }

    /// <summary>Runs one command; false for a line it cannot read.</summary>
    static bool Play(string[] words, GameManager manager, GetKey inventory, Animator animator)
    {
        float x, y, seconds;
        int slot;
        KeyCode key;
        if (words[0] == "tap" && words.Length == 3 && Number(words[1], out x) && Number(words[2], out y))
        {
            // The button is held for one frame, where GetMouseButtonDown is true, then released
            // for another. Without the release frame, a second tap would find the button already
            // held and would not count as a new press.
            Input.mousePosition = new Vector3(x, y, 0);
            Input.SetMouseButton(0, true);
            Engine.RunFrame(Frame);
            Input.SetMouseButton(0, false);
            Engine.RunFrame(Frame);
        }
        else if (words[0] == "select" && words.Length == 2 && int.TryParse(words[1], out slot) && slot >= 0 && slot < inventory.key.Length)
        {
            inventory.Enable(slot);
        }
        else if (words[0] == "press" && words.Length == 2 && System.Enum.TryParse(words[1], out key) && System.Enum.IsDefined(key))
        {
            Input.PressKey(key);
            Engine.RunFrame(Frame);
        }
        else if (words[0] == "resume" && words.Length == 1)
        {
            manager.Btncontinueout();
        }
        else if (words[0] == "wait" && words.Length == 2 && Number(words[1], out seconds) && seconds >= 0)
        {
            // With a 1/60 s frame, wait 0.5 runs Round(30) = 30 frames and wait 0.01 runs
            // Round(0.6) = 1. A wait of 0 runs none, and NaN fails the seconds >= 0 test above.
            for (int i = 0; i < System.Math.Round(seconds / Frame); i++)
                Engine.RunFrame(Frame);
            // The player's Animator controller would go back to IDLE after a touch clip.
            animator.Play("IDLE");
        }
        else
        {
            return false;
        }
        return true;
    }

    static bool Number(string word, out float value)
    {
        return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }

    static void Print(string command, player walker, GameManager manager, GetDialog dialog, GetKey inventory, Dictionary<GameObject, bool> before)
    {
        string text = "[" + command + "] x=" + walker.transform.position.x.ToString("0.00", CultureInfo.InvariantCulture)
            + " state=" + manager.CurrentState + " timeScale=" + Time.timeScale.ToString(CultureInfo.InvariantCulture);
        if (dialog.DialogBar.activeSelf)
            text += " line=\"" + dialog.TxtBox.text + "\"";
        for (int i = 0; i < inventory.key.Length; i++)
            text += " slot" + i + "=" + (inventory.key[i].activeSelf ? "held" : "empty") + (inventory.KeyEnabled[i] ? ",selected" : "");
        string changed = "";
        foreach (KeyValuePair<GameObject, bool> was in before)
            if (was.Key.activeSelf != was.Value)
                changed += (was.Key.activeSelf ? " +" : " -") + was.Key.name;
        if (changed.Length > 0)
            text += " switched:" + changed;
        System.Console.WriteLine(text);
    }
}
