// Replacement of the maker's core library (Torrarex.Win10.Core.Update): whether the manifest requires an update of the app.
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Storage.Global;

namespace Torrarex.Win10.Core.Update
{
    public class ApplicationUpdateManager
    {
        private readonly IGlobalStorage _globalStorage;

        public ApplicationUpdateManager(IGlobalStorage globalStorage)
        {
            _globalStorage = globalStorage;
        }

        /// <summary>The manifest's "MandatoryUpdateRequired" flag; false when the manifest cannot be read now.</summary>
        public async Task<bool> IsMandatoryUpdateRequired()
        {
            try
            {
                var flag = await _globalStorage.GetSection("MandatoryUpdateRequired");
                return flag?.ValueKind == JsonValueKind.True;
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is OperationCanceledException)
            {
                return false;
            }
        }
    }
}
