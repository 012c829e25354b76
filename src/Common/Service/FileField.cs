/*
 * Converts a file record sent by the server into a checked file field whose properties can't be
 * changed afterwards. Records whose status or type code falls outside the allowed pairs are
 * rejected. Equality compares all four properties, while hashing uses only Id, so equal fields
 * always share a hash.
 */
using System;

namespace OutlookWebdesktopConnector.Common.Service
{
    public class FileField
    {
        public string Name { get; private set; }

        public long Id { get; private set; }

        public bool IsDefaultFileField { get; private set; }

        public bool IsSingleFileField { get; private set; }


        /// <summary>
        /// Hashing on Id alone stays consistent with Equals, since equal fields have equal Ids;
        /// fields that differ only in name share a hash but still compare unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override bool Equals(object obj) {
            var fileField = obj as FileField;
            return fileField != null && fileField.Name == Name && fileField.Id == Id && fileField.IsDefaultFileField == IsDefaultFileField && fileField.IsSingleFileField == IsSingleFileField;
        }
        
        /// <summary>
        /// Status must be 0 or 1, where 1 sets IsDefaultFileField, and type must be 1 or 2, where 1
        /// sets IsSingleFileField; any other code throws with the field's name and id. Example:
        /// status 1 with type 2 gives a default multi-file field.
        /// </summary>
        public static FileField Parse(file file) {
            var filename = file.file_field_name;
            var fileId = file.file_field_id;
            var defaultFilefieldStatus = file.file_field_status;
            var filefieldTypeStatus = file.file_field_type;
            if (defaultFilefieldStatus != 0 && defaultFilefieldStatus != 1)
            {
                throw new Exception($"Server tagastas vale 'vaikimisi valitud' koodi: '{defaultFilefieldStatus}'. Välja nimi: '{filename}', id: '{fileId}'");
            }
            if (filefieldTypeStatus != 1 && filefieldTypeStatus != 2)
            {
                throw new Exception($"Server tagastas vale 'ühefailiväli/mitmefailiväli' koodi: '{filefieldTypeStatus}'. Välja nimi: '{filename}', id: '{fileId}'");
            }

            var fileField = new FileField()
            {
                Name = filename,
                Id = fileId,
                IsDefaultFileField = defaultFilefieldStatus == 1,
                IsSingleFileField = filefieldTypeStatus == 1,
            };
            // A default field can't also be single-file: status 1 with type 1 passes both code
            // checks but is refused here.
            if (fileField.IsDefaultFileField && fileField.IsSingleFileField)
            {
                throw new Exception(string.Format("Server tagastas failivälja '{0}', mis on vaikimisi valitud, kuid ainult ühefaili väli.", filename));
            }
            return fileField;
        }
    }
}
