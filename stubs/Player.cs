// Stands in for the Unity player loop: a frame for each line of standard input.
using System;
using UnityEngine;

static class Player
{
    static void Main()
    {
        dynamic[] players = { new PlrMovementScript(), new PlrMovementScript2() };
        foreach (var player in players)
        {
            player.rb = new Rigidbody2D();
            player.bump = new AudioSource();
            player.jump = new AudioSource();
        }
        bool quit = false;
        Application.quitting += () => quit = true;
        for (string line; !quit && (line = Console.ReadLine()) != null;)
        {
            Input.keysDown.Clear();
            foreach (var word in line.Split(' '))
            {
                if (Enum.IsDefined(typeof(KeyCode), word))
                {
                    Input.keysDown.Add(Enum.Parse<KeyCode>(word));
                }
                else if (word == "quit")
                {
                    new ExitScript().exit();
                }
                // Player1+Ground enters a contact, Player1-Ground leaves it
                else if (word.Length > 7 && word[..7] is "Player1" or "Player2" && word[7] is '+' or '-')
                {
                    players[word[6] - '1'].SendMessage(word[7] == '+' ? "OnCollisionEnter2D" : "OnCollisionExit2D",
                        new Collision2D { gameObject = new GameObject(word[8..]) });
                }
            }
            for (int i = 0; i < 2; i++)
            {
                var player = players[i];
                // Update runs for player 1 and then player 2 in every frame, but Unity sets no
                // order between the Update calls of separate scripts.
                player.SendMessage("Update");
                Console.WriteLine($"Player{i + 1} velocity {player.rb.velocity} OnGround {player.OnGround} bump {player.bump.timesPlayed} jump {player.jump.timesPlayed}");
            }
        }
    }
}
