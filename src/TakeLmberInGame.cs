/*
 * Hands GameState.InGame to the GameManager found in Start on every frame while this component is
 * enabled.
 */
using UnityEngine;

public class TakeLmberInGame : MonoBehaviour
{	
	GameManager _GameManager;
	void Start ()
    {
        _GameManager =FindObjectOfType<GameManager>();
	}

	void Update ()
	{
            _GameManager.GetState(GameState.InGame);
    }
}
