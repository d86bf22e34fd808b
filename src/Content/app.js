////muat halaman menu ke #dynamic
function loadContent(url) {
    $('#dynamic').addClass('d-none');
    $('.preloader2').removeClass('d-none');
    $('#dynamic').load('../Page/' + url, function () {
        $('.preloader2').addClass('d-none');
        $('#dynamic').removeClass('d-none');
    });
}

////tanpa cookie t, login dulu ke SSO lalu kembali ke alamat ini
function authtoken() {
    if (!$.cookie('t')) {
        window.location.href = sso_url + '/login?returnUrl=' + encodeURIComponent(window.location.href);
    }
}

////parameter dari alamat halaman, null bila tidak ada
function getParByName(name) {
    var match = new RegExp('[?&]' + name + '=([^&#]*)').exec(window.location.search);
    return match === null ? null : decodeURIComponent(match[1].replace(/\+/g, ' '));
}

function isJson(text) {
    try {
        JSON.parse(text);
    } catch (e) {
        return false;
    }
    return true;
}

////baris yang sama pada setiap kriteria
function find_in_object(list, criteria) {
    return list.filter(function (row) {
        return Object.keys(criteria).every(function (key) {
            return row[key] == criteria[key];
        });
    });
}

function unique(list) {
    return list.filter(function (value, index) {
        return list.indexOf(value) === index;
    });
}

function DT_destroy(selector) {
    if ($.fn.DataTable.isDataTable(selector)) {
        $(selector).DataTable().destroy();
        $(selector).empty();
    }
}

////alamat yang di push menu (GetData?p=...) dibuka ulang: muat halamannya
$(function () {
    if (window.location.pathname.length > 1) {
        loadContent(window.location.pathname.substring(1) + window.location.search);
    }
});
