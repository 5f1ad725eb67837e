/*
 * Turns a dictionary of statistics entries into two newline-joined strings, one of titles and one
 * of values, and exposes them as bindable properties.
 */
using System;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.View;
using Torrarex.Solitaire.ViewModel.GameScreen;
using Torrarex.Solitaire.ViewModel.StatisticPage;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Solitaire.ViewModel.TileDataItems
{
    public class StatisticsTileDataItem : TileDataItem
    {
        private string _itemsText;
        private string _itemsValue;

        /// <summary>
        /// Throws ArgumentNullException for null input. Each entry appends its title and its value,
        /// each followed by a newline, so line n of ItemsText matches line n of ItemsValue. For
        /// example, entries Games/5 and Wins/3 give "Games\nWins\n" and "5\n3\n". An empty
        /// dictionary leaves both empty, and lines follow the dictionary's enumeration order.
        /// </summary>
        public StatisticsTileDataItem(IDictionary<string, StatisticsItemData> statItems)
        {
            if (statItems == null)
            {
                throw new ArgumentNullException("statItems");
            }
            // Both entries start as empty strings so the += below has a string to append to.
            Properties.Add("ItemsText", "");
            Properties.Add("ItemsValues", "");

            foreach (KeyValuePair<string, StatisticsItemData> item in statItems)
            {
                 var val = item.Value;

                Properties["ItemsText"] += val.Title + "\n";
                Properties["ItemsValues"] += val.Value + "\n";

            }

            ItemsText = (string)Properties["ItemsText"];
            ItemsValue = (string)Properties["ItemsValues"];
        }


        public string ItemsText
        {
            get
            {
                return _itemsText;
            }
            set
            {
                _itemsText = value;
                RaisePropertyChanged("ItemsText");
            }
        }

        public string ItemsValue
        {
            get
            {
                return _itemsValue;
            }
            set
            {
                _itemsValue = value;
                RaisePropertyChanged("ItemsValue");
            }
        }
    }
}
