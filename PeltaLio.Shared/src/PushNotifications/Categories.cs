/*
 * A ready-made list of push notification categories: "Lockit" with two buttons, then "LivePerson"
 * and "None" with one each. Every new instance holds these three in that order, since they are
 * built in a local list and appended to the instance at the end of the constructor.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.PushNotifications
{
    public class Categories: List<Category>
    {
        public Categories() 
        {
            var category = new List<Category>();
            category.Add
            (
                new Category
                {
                    Name = "Lockit",
                    ActionButtons = new ActionButton[]
                    {
                        new ActionButton
                        {
                            // Indexes restart at 1 within each category.
                            Index = 1,
                            Title = "Control Lockit",
                            Action = Action.Lockit_Controls
                        },
                        new ActionButton
                        {
                            Index = 2,
                            Title = "View Locked Transactions",
                            Action = Action.Lockit_BlockedTransactions
                        }
                    }
                }
            );

            category.Add
            (
                new Category
                {
                    Name = "LivePerson",
                    ActionButtons = new ActionButton[]
                    {
                        new ActionButton
                        {
                            Index = 1,
                            Title = "Live Person",
                            Action = Action.LivePerson_Message
                        }
                    }
                }
            );

            // "None" still carries one button, with Action.None.
            category.Add
            (
                new Category
                {
                    Name = "None",
                    ActionButtons = new ActionButton[]
                    {
                        new ActionButton
                        {
                            Index = 1,
                            Title = "None",
                            Action = Action.None
                        }
                    }
                }
            );

            this.AddRange(category);
        }
    }
}
