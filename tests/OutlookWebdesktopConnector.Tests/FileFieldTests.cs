/*
 * Checks which status and type codes FileField.Parse accepts. Status 1 marks the default field and
 * type 1 a single-file field. Unknown codes are rejected, and so is a field that is both default
 * and single-file.
 */
using System;
using Xunit;

namespace OutlookWebdesktopConnector.Tests
{
    using OutlookWebdesktopConnector.Common.Service;

    public class FileFieldTests
    {
        [Theory]
        [InlineData(1, 2, true)]
        [InlineData(0, 1, true)]
        [InlineData(2, 2, false)]
        [InlineData(0, 3, false)]
        [InlineData(1, 1, false)]
        public void OnlyKnownCodesAndNoDefaultSingleFileFieldAreAccepted(int status, int type, bool accepted)
        {
            var file = new file { file_field_name = "Põhidokument", file_field_id = 1, file_field_status = status, file_field_type = type };

            if (accepted)
            {
                var field = FileField.Parse(file);
                Assert.Equal(status == 1, field.IsDefaultFileField);
                Assert.Equal(type == 1, field.IsSingleFileField);
            }
            else
            {
                // Throws passes only for exactly Exception, not for a subclass.
                Assert.Throws<Exception>(() => FileField.Parse(file));
            }
        }
    }
}
