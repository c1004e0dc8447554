// Signs in to the running helpdesk in Debian's chromium. The CDN files that its pages load are
// served from the npm packages of the same versions, since the tests have no internet.
import { execFileSync } from 'node:child_process';
import { after } from 'node:test';
import { chromium } from 'playwright-core';

export const base = `http://127.0.0.1:${process.env.PORT || 8081}`;

function local(url) {
    const jsdelivr = url.match(/^https:\/\/cdn\.jsdelivr\.net\/npm\/(.+?)@[^/]+\/(.*)$/);
    if (jsdelivr) return `${jsdelivr[1]}/${jsdelivr[2]}`;
    return url.replace('https://cdnjs.cloudflare.com/ajax/libs/jstree/3.2.1/', 'jstree/dist/')
        .replace('https://cdn.datatables.net/1.10.23/js/', 'datatables.net/js/')
        .replace('https://cdn.datatables.net/1.10.23/', 'datatables.net-dt/');
}

let browser;
after(() => browser?.close());

// A new page, signed in as name (none: at the login page); page.errors gathers script errors.
export async function signIn(t, name, password = 'secret') {
    browser ??= await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--no-sandbox', '--disable-gpu', '--disable-quic', '--no-first-run', '--disable-background-networking',
            '--disable-component-update', '--disable-sync'],
    });
    const context = await browser.newContext();
    t.after(() => context.close());
    await context.route(/^https:/, route =>
        route.fulfill({ path: new URL(`node_modules/${local(route.request().url())}`, import.meta.url).pathname }));
    const page = await context.newPage();
    page.errors = [];
    page.on('pageerror', error => page.errors.push(error.message));
    await page.goto(base + '/');
    if (name) {
        await page.fill('[name=userName]', name);
        await page.fill('[name=password]', password);
        await Promise.all([page.waitForURL(/Tickets\/Dashboard/), page.click('button[type=submit]')]);
    }
    return page;
}

// The ticket ids in the dashboard's table, as its rows carry them.
export function shownTickets(page) {
    return page.$$eval('#tblAllTickets tbody tr[ticket]', rows => rows.map(row => Number(row.getAttribute('ticket'))));
}

// Runs SQL on the tests' database; answers what it prints.
export function sql(command) {
    return execFileSync('psql', ['-qAt', '-v', 'ON_ERROR_STOP=1', '-h', 'localhost', '-U', 'helpdesk', '-d', 'helpdesk_test', '-c', command],
        { env: { ...process.env, PGPASSWORD: 'helpdesk' }, encoding: 'utf8' }).trim();
}

// A JSON answer of the application, asked with the page's session.
export async function json(page, path) {
    return (await page.request.get(base + path)).json();
}

export const ids = rows => rows.map(row => row.ticket_id);
